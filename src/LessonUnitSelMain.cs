using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Comm;
using Api = Comm.Api;
using PrideRia;

/// <summary>
/// レッスン者選択シーン メインスクリプト
/// </summary>
public class LessonUnitSelMain : MonoBehaviour
{
	/// <summary>
	/// UIScrollViewCameraスクリプト
	/// </summary>
	public UIScrollViewCamera uiScrollViewCamera = null;
	/// <summary>
	/// 背景アニメーションオブジェクト
	/// </summary>
	public GameObject ctrlUnitAnimation = null;
	/// <summary>
	/// ユニットカード配置先
	/// </summary>
	public GameObject ctrlUnitCamScrollViewLinkItem = null;
	/// <summary>
	/// ステージ情報
	/// </summary>
	public GameObject ctrlStageAnimation = null;
	/// <summary>
	/// ステージ名
	/// </summary>
	public UILabel ctrlStageLabeSPlateName = null;
	/// <summary>
	/// 稽古開始ボタン
	/// </summary>
	public GameObject ctrlStageBtnStart = null;
	/// <summary>
	/// 稽古開始アニメーション
	/// </summary>
	public PrideRia.UILabelColorContainerMaster ctrlStageBtnStartLabel = null;
	/// <summary>
	/// 稽古開始ボタンカラー
	/// </summary>
	public PrideRia.WidgetColorContainerMaster ctrlStageBtnStartBase = null;
	/// <summary>
	/// 稽古開始ボタン２
	/// </summary>
	public GameObject ctrlStageBtnStart2 = null;
	/// <summary>
	/// 稽古開始アニメーション２
	/// </summary>
	public PrideRia.UILabelColorContainerMaster ctrlStageBtnStartLabel2 = null;
	/// <summary>
	/// 稽古開始ボタンカラー２
	/// </summary>
	public PrideRia.WidgetColorContainerMaster ctrlStageBtnStartBase2 = null;
	/// <summary>
	/// 稽古スキップボタン
	/// </summary>
	public GameObject ctrlStageBtnSweep = null;
	/// <summary>
	/// 稽古スキップボタンアニメーション
	/// </summary>
	public PrideRia.UILabelColorContainerMaster ctrlStageBtnSweepLabel = null;
	/// <summary>
	/// 稽古スキップボタンカラー
	/// </summary>
	public PrideRia.WidgetColorContainerMaster ctrlStageBtnSweepBase = null;
	/// <summary>
	/// 任務情報ボタン
	/// </summary>
	public GameObject ctrlStageBtnInfo = null;
	/// <summary>
	/// キャラテクスチャ
	/// </summary>
	public UITexture ctrlStageImgChr = null;
	/// <summary>
	/// ご褒美フラグレア01
	/// </summary>
	public UISprite ctrlStageCtrlPartnerIcon01 = null;
	/// <summary>
	/// ご褒美フラグレア02
	/// </summary>
	public UISprite ctrlStageCtrlPartnerIcon02 = null;
	/// <summary>
	/// ご褒美フラグレア03
	/// </summary>
	public UISprite ctrlStageCtrlPartnerIcon03 = null;
	/// <summary>
	/// ご褒美フラグレアキャラ名
	/// </summary>
	public UILabel ctrlStageCtrlPartnerChrName = null;
	/// <summary>
	/// ミッションフラグ01
	/// </summary>
	public UISprite ctrlStageCtrlMissionIcon01 = null;
	/// <summary>
	/// ミッションフラグ02
	/// </summary>
	public UISprite ctrlStageCtrlMissionIcon02 = null;
	/// <summary>
	/// ミッションフラグ03
	/// </summary>
	public UISprite ctrlStageCtrlMissionIcon03 = null;
	/// <summary>
	/// カードアイコンリスト
	/// </summary>
	private List<List<GameObject>> _cardIconList;
	/// <summary>
	/// 編集された部隊の番号リスト
	/// </summary>
	private List<int> _deckEditNumberList = new List<int>();
	/// <summary>
	/// 編集されたデッキを送る型
	/// </summary>
	public class lessonClearItem
	{
		public int type;
		public int num;
		public int? optionId;
	}
	/// <summary>
	/// 演技対象選択しようダイアログ
	/// </summary>
	private AppSceneLessonUnitSel.DialogCantSweep _uiDialog_cantSweep = null;
	/// <summary>
	/// 演技対象選択ダイアログ
	/// </summary>
	private UIDialogSelectActor _uiDialog_selectAct = null;
	/// <summary>
	/// ユニットメインフラグ
	/// </summary>
	private List<GameObject> _mainPlateList = new List<GameObject>();
	/// <summary>
	/// ユニットのメインボタンを格納するリスト
	/// </summary>
	private List<GameObject> _btnMainList = new List<GameObject>();
	/// <summary>
	/// ユニットのボタン配色を格納するリスト
	/// </summary>
	private List<WidgetColorContainer> _btnMainBaseList = new List<WidgetColorContainer>();
	/// <summary>
	/// ユニットのボタンラベル配色を格納するリスト
	/// </summary>
	private List<UILabelColorContainer> _btnMainLabelList = new List<UILabelColorContainer>();
	/// <summary>
	/// ダイアログ
	/// </summary>
	private UIDialog _appDialog = null;

	//Lp不足ダイアログ
	UIDialogRecoverLP m_uiDialog_LP = null;

	/// <summary>
	/// ユニット編成情報格納用
	/// </summary>
	private Comm.Core.Api.GenericObjects.User.UDeckLesson.UDeckLessonObject[] userUnitLessonData;
	/// <summary>
	/// ユニット編成情報格納用
	/// </summary>
	private List<List<long?>> userUnitLessonDataKeepList;
	/// <summary>
	/// メインユニットフラグ保存用
	/// </summary>
	private List<int> userUnitMainDeckFlagKeepList = new List<int>();
	/// <summary>
	/// ユニットの番号
	/// </summary>
	private int _lessonUnitNumber = 1;
	/// <summary>
	/// ユニットのポジション番号
	/// </summary>
	private int _lessonPositionNumber = 0;

	/// <summary>
	/// 選択しているオブジェクト
	/// </summary>
	private GameObject _selectObj = null;

	/// <summary>
	/// ユニット編成されているかフラグ
	/// </summary>
	private bool _unitLessonEditFlag = false;

	/// <summary>
	/// LP足りてるかフラグ
	/// </summary>
	private bool _startLessonFlag = false;

	//System通信用
	/// <summary>
	/// カードのナンバー
	/// </summary>
	private long cardNo;

	/// <summary>
	/// 親密度必要値
	/// </summary>
	private int _needLp = 0;

	private long lastUserExp = 0;
	private int lastPlayerRank = 0;

	/// <summary>
	/// レッスンユニットアイテムスクリプト格納用リスト
	/// </summary>
	private List<GameObject> _lessonUnitItemObjList = new List<GameObject>();

	/// <summary>
	/// カードの詳細ダイアログスクリプト
	/// </summary>
	private UIDialogCardDetail m_cardDetail = null;
	/// <summary>
	/// クローズ情報リスト
	/// </summary>
	private List<GameObject> _ctrlClosenessLabelInfo =new List<GameObject>();
	/// <summary>
	/// ユニットキャラレベルSマーク最大表示オブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlLevelLabelSMax = new List<GameObject>();
	/// <summary>
	/// ユニットキャラクローズSマーク最大表示オブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlClosenessLabelSMax = new List<GameObject>();
	/// <summary>
	/// ユニットキャラレベル番号オブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlLevelLabelLevelNum =new List<GameObject>();
	/// <summary>
	/// ユニットキャラレベルラベル経験値オブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlLevelLabelExp = new List<GameObject>();
	/// <summary>
	/// ユニットキャラレベルゲージオブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlLevelGauge = new List<GameObject>();
	/// <summary>
	/// ユニットキャラクローズ番号オブジェクトリスト
	/// </summary>
	private List<GameObject> _ctrlClosenessLabelClosenessNum = new List<GameObject>();
	/// <summary>
	/// ユニットキャラクローズゲージオブジェクトリスト
	/// </summary>
	private List<List<GameObject>> _ctrlClosenessGauge = new List<List<GameObject>>();
	/// <summary>
	/// レッスンが終わり、タップ待機の判定用ローカル変数
	/// </summary>
	private bool _tapFlag = false;

	//演出系
	/// <summary>
	/// 親密度データリスト
	/// </summary>
	private List<int> _crosenessList = new List<int>();
	/// <summary>
	/// アプリダイアログ
	/// </summary>
	private UIDialog _app2ndDialog = null;
	/// <summary>
	/// 経験値蓄積値
	/// </summary>
	private uint _addExpValue=0;
	/// <summary>
	/// レベルアップフラグリスト
	/// </summary>
	private List<bool> _unitLevelUpFlag = new List<bool>();
	/// <summary>
	/// レベル演出用確定レベル判定リスト
	/// </summary>
	private List<int> _unitNextAddLevel = new List<int>();
	/// <summary>
	/// 親密度終了演出終了フラグリスト（Skip用)
	/// </summary>
	private List<bool> _crossnesGaugeUpEndFlag = new List<bool>();
	/// <summary>
	/// 経験値反映演出終了フラグ(Skip用)
	/// </summary>
	private bool _expGaugeUpEndFlag = false;
	/// <summary>
	/// 親密度終了演出終了フラグ(Skip用)
	/// </summary>
	private bool _crossnesGaugeUpFlag = false;

	/// <summary>
	/// テクスチャーファイル名を編集する  テクスチャ減色処理実装時に使用されるハズ
	/// </summary>
	/// <returns>The string remove.</returns>
	/// <param name="str_">String.</param>
	/// <param name="color_">差し替える色</param>
	private string endStringRemove(string str_, int color_)
	{
		// Drops the last character and appends the number, so a name ending in "0" called with 1
		// ends in "1". Expects a non-empty name; the last character is assumed to be a
		// single-digit variant suffix.
		str_ = str_.Substring(0, str_.Length - 1);
		str_ = str_.Insert(str_.Length, color_.ToString());
		return str_;
	}

	/// <summary>
	/// Main function
	/// </summary>
	public void MainInit()
	{
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1713), //ヘッダー文字
		                                                   FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1714), //ヘルプタイトル
		                                                   FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1715), //ヘルプ
		                                                   FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 1716)  //ヘルプ
		);

		//UnitLesson情報を取得
		userUnitLessonData = SysUser.Instance.u_deck_lesson;
		//途中経過保存用に値を格納
		userUnitLessonDataKeepList = new List<List<long?>>();
		// Snapshots every deck's five slots and main flag, so outAnimation can write them back if
		// the player leaves without starting a lesson.
		for (int i = 0, len = SysUser.Instance.u_deck_lesson.Length; i < len; i++)
		{
			List<long?> deckList_ = new List<long?>();
			deckList_.Add(SysUser.Instance.u_deck_lesson[i].card_no_1);
			deckList_.Add(SysUser.Instance.u_deck_lesson[i].card_no_2);
			deckList_.Add(SysUser.Instance.u_deck_lesson[i].card_no_3);
			deckList_.Add(SysUser.Instance.u_deck_lesson[i].card_no_4);
			deckList_.Add(SysUser.Instance.u_deck_lesson[i].card_no_5);
			userUnitLessonDataKeepList.Add(deckList_);

			userUnitMainDeckFlagKeepList.Add(SysUser.Instance.u_deck_lesson[i].main_deck_flag);
		}

		//ユニット編成の入力チェック（開始できるかできないか）
		for (int i = 0; i < 5; i++)
		{
			//カードの配備がなければ開始できない
			if(userUnitLessonDataKeepList[_lessonUnitNumber - 1][i] == null)
			{
				// At this point _lessonUnitNumber is still 1, because the main deck is only found
				// further down, so this check looks at the first deck only. lpCheck and
				// unitEditEnable set these buttons again later.
				ctrlStageBtnStart.GetComponent<BoxCollider>().enabled = false;
				ctrlStageBtnStartLabel.ApplyColorIndex = 1;
				ctrlStageBtnStartBase.ApplyColorIndex = 1;
				ctrlStageBtnSweep.GetComponent<BoxCollider>().enabled = false;
				ctrlStageBtnSweepLabel.ApplyColorIndex = 1;
				ctrlStageBtnSweepBase.ApplyColorIndex = 1;
				//チュートリアルの段階で開始が2つあるのを１つにするための処理
				ctrlStageBtnStart2.GetComponent<BoxCollider>().enabled = false;
				ctrlStageBtnStartLabel2.ApplyColorIndex = 1;
				ctrlStageBtnStartBase2.ApplyColorIndex = 1;
			}
		}

		//画面外タップエリアの設置
		UIEventListener.Get(LessonUnitSelTapArea.instance.tapArea.gameObject).onClick += delegate(GameObject go) {
			// The result sequence polls this flag to skip gauge animations and to wait for the
			// closing tap.
			_tapFlag = true;
		};
		LessonUnitSelTapArea.instance.tapArea.gameObject.SetActive(false);

		// Runs alongside the rest of MainInit. It locks the start and skip buttons until
		// AppUser.Lp covers _needLp.
		StartCoroutine(lpCheck());

		//演技データを取得する
		Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject userProgramLessonObject =SysUser.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject programLessonMasterObject =SysMaster.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId,AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		Comm.Core.Api.GenericObjects.Master.MProgram.MProgramObject programMasterObject =SysMaster.GetProgramObject(AppScene<AppSceneLessonUnitSel>.Instance.programId);
		//情報を取得して情報を表示する
		string PartnerChrName = SysString.GetCharaFullName(SysMaster.GetCharaObjectFromCardID(programLessonMasterObject.card_id).chara_id);
		ctrlStageCtrlPartnerChrName.text = PartnerChrName;
		this._needLp = programLessonMasterObject.need_lp;

		ctrlStageImgChr.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCardIcon(programLessonMasterObject.card_id), "LessonUnitSel");

		//もし演技データにアクセス出来たら以下の処理を行う
		if (userProgramLessonObject != null)
		{
			//learningの判定
			if (userProgramLessonObject.learning >= 30) //30%である判定
			{
				//star_headしたのspriteNameをご褒美用非アクティブにする
				ctrlStageCtrlPartnerIcon01.spriteName = endStringRemove(ctrlStageCtrlPartnerIcon01.spriteName, 1);
			}
			//learningの判定
			if (userProgramLessonObject.learning >= 60) //60%である判定
			{
				//star_headしたのspriteNameをご褒美用非アクティブにする
				ctrlStageCtrlPartnerIcon02.spriteName = endStringRemove(ctrlStageCtrlPartnerIcon02.spriteName, 1);
			}
			//learningの判定
			if (userProgramLessonObject.learning >= 100) //100%である判定
			{
				//star_headしたのspriteNameをご褒美用非アクティブにする
				ctrlStageCtrlPartnerIcon03.spriteName = endStringRemove(ctrlStageCtrlPartnerIcon03.spriteName, 1);
			}
			//もし演技データのmission_1_clear_flagが１だったら
			if (userProgramLessonObject.mission1_clear_flag == 1)
			{
				//star_headしたのspriteNameをミッションフラグ灰色にしてあげる
				ctrlStageCtrlMissionIcon01.spriteName = endStringRemove(ctrlStageCtrlMissionIcon01.spriteName, 1);
			}
			//もし演技データのmission_2_clear_flagが１だったら
			if (userProgramLessonObject.mission2_clear_flag == 1)
			{
				//star_headしたのspriteNameをミッションフラグ灰色にしてあげる
				ctrlStageCtrlMissionIcon02.spriteName = endStringRemove(ctrlStageCtrlMissionIcon02.spriteName, 1);
			}
			//もし演技データのmission_3_clear_flagが１だったら
			if (userProgramLessonObject.mission3_clear_flag == 1)
			{
				//star_headしたのspriteNameをミッションフラグ灰色にしてあげる
				ctrlStageCtrlMissionIcon03.spriteName = endStringRemove(ctrlStageCtrlMissionIcon03.spriteName, 1);
			}

			//lesson_clear_flagの判定 (1の場合スキップボタンを有効色にする)
			if (userProgramLessonObject.lesson_clear_flag == 1)
			{
				//演技をクリアしている = スキップが出来るということ
				ctrlStageBtnSweepBase.ApplyColorIndex = 0;
				ctrlStageBtnSweepLabel.ApplyColorIndex = 0;
			}
			else
			{
				//演技をクリアしていない = スキップが出来ないということ
				ctrlStageBtnSweepBase.ApplyColorIndex = 1;
				ctrlStageBtnSweepLabel.ApplyColorIndex = 1;

			}
		}
		//データが無い場合
		else
		{
			ctrlStageBtnSweepBase.ApplyColorIndex = 1;
			ctrlStageBtnSweepLabel.ApplyColorIndex = 1;

		}


		//もし配備ユニットがあったら以下の処理
		if (userUnitLessonData != null)
		{
			//ユニット編成ユニット数カウント
			var unit_Count = userUnitLessonData.Length;

			//カードアイコンのリスト作成
			_cardIconList = new List<List<GameObject>>();
			//まずはユニットアイテムを設置して名前を記入する
			GameObject obj_ = AppUIManager.CreateInstance("Prefab/UI/LessonUnitSel/LessonUnitSel_Unit_Item", ctrlUnitCamScrollViewLinkItem, "LessonUnitSel");
			//リストにオブジェクトを格納
			_lessonUnitItemObjList.Add(obj_);
			//カードアイコンの設置
			GameObject chr01IconObj = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", obj_.GetComponent<LessonUnitSelUnitItem>().chr01LinkIcon, "LessonUnitSel");
			GameObject chr02IconObj = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", obj_.GetComponent<LessonUnitSelUnitItem>().chr02LinkIcon, "LessonUnitSel");
			GameObject chr03IconObj = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", obj_.GetComponent<LessonUnitSelUnitItem>().chr03LinkIcon, "LessonUnitSel");
			GameObject chr04IconObj = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", obj_.GetComponent<LessonUnitSelUnitItem>().chr04LinkIcon, "LessonUnitSel");
			GameObject chr05IconObj = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon", obj_.GetComponent<LessonUnitSelUnitItem>().chr05LinkIcon, "LessonUnitSel");
			//カードアイコンリスト格納
			obj_.GetComponent<LessonUnitSelUnitItem>().cardIconList.Add(chr01IconObj);
			obj_.GetComponent<LessonUnitSelUnitItem>().cardIconList.Add(chr02IconObj);
			obj_.GetComponent<LessonUnitSelUnitItem>().cardIconList.Add(chr03IconObj);
			obj_.GetComponent<LessonUnitSelUnitItem>().cardIconList.Add(chr04IconObj);
			obj_.GetComponent<LessonUnitSelUnitItem>().cardIconList.Add(chr05IconObj);
			//ユニットカードのリストを作成
			for (int i = 1; i < unit_Count; i++)
			{
				GameObject _obj = (GameObject)Instantiate(obj_);
				_obj.transform.parent = obj_.transform.parent;
				_obj.transform.localPosition = obj_.transform.localPosition;
				_obj.transform.localScale = obj_.transform.localScale;
				_lessonUnitItemObjList.Add(_obj);
			}

			//ユニットカードアイテムに値を代入する処理
			for (int i = 0; i < unit_Count; i++)
			{
				//取得値を格納
				userUnitLessonData = SysUser.Instance.u_deck_lesson;
				//ユニット番号と番号テキストを格納する
				_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().labelUnitName.text = userUnitLessonData[i].deck_name;
				_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().labelSText.text =FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 81);

				//カードアイコンの配備を行う
				for (int j = 0; j < 5; j++)
				{

					// Icon order on screen does not follow the card_no numbering. Icon 0 is
					// card_no_4, 1 is card_no_2, 2 is card_no_1, 3 is card_no_3 and 4 is
					// card_no_5. unitSelectActor, userUnitLessonDataUpdate and the unit sprite
					// list use the same mapping.
					switch (j)
					{
					case 0:
						//もし編成欄４にカード情報があったら
						if (userUnitLessonData[i].card_no_4 != null)
						{
							long cardNo_4 = userUnitLessonData[i].card_no_4.Value;
							Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_4);
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id ,true,"LessonUnitSel");

							//親密度の設定
							int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_4.Value);
							int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
							setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
						}
						//カード情報がなかったら
						else
						{
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0 ,true,"LessonUnitSel");

							//親密度の設定
							setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
						}
						//押下時に役者選択を呼び出す
						AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).onClick += delegate(GameObject go)
						{
							// The second argument is a 1-based screen position (1 to 5), not a
							// card_no index. unitSelectActor converts it with the mapping above.
							unitSelectActor(go, 1);
						};
						//長押し時にカード詳細を開く処理
						LongTapHelper.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).OnLongTap = delegate
						{
							// Uses the deck currently in view (_lessonUnitNumber), not loop index
							// i. By then only the visible page can be long-tapped.
							if (userUnitLessonData[_lessonUnitNumber - 1].card_no_4 == -1 | userUnitLessonData[_lessonUnitNumber - 1].card_no_4 == null)
							{
								return;
							}
							createInCardDetail(userUnitLessonData[_lessonUnitNumber - 1].card_no_4.Value);
						};
						break;
					case 1:
						//もし編成欄２にカード情報があったら
						if (userUnitLessonData[i].card_no_2 != null)
						{
							long cardNo_1 = userUnitLessonData[i].card_no_2.Value;
							Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_1);
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id ,true,"LessonUnitSel");

							//親密度の設定
							int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_2.Value);
							int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
							setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
						}
						//カード情報がなかったら
						else
						{
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0 ,true,"LessonUnitSel");

							//親密度の設定
							setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
						}
						//押下時に役者選択を呼び出す
						AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).onClick += delegate(GameObject go)
						{
							//役者選択を呼び出す
							unitSelectActor(go, 2);
						};
						//長押し時にカード詳細を開く処理
						LongTapHelper.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).OnLongTap = delegate
						{
							if (userUnitLessonData[_lessonUnitNumber - 1].card_no_2 == -1 | userUnitLessonData[_lessonUnitNumber - 1].card_no_2 == null)
							{
								return;
							}
							createInCardDetail(userUnitLessonData[_lessonUnitNumber - 1].card_no_2.Value);
						};
						break;
					case 2:
						//もし編成欄３にカード情報があったら
						if (userUnitLessonData[i].card_no_1 != null)
						{
							long cardNo_2 = userUnitLessonData[i].card_no_1.Value;
							Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_2);
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");

							//親密度の設定
							int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_1.Value);
							int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
							setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
						}
						//カード情報がなかったら
						else
						{
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

							//親密度の設定
							setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
						}
						//押下時に役者選択を呼び出す
						AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).onClick += delegate(GameObject go)
						{
							//役者選択を呼び出す
							unitSelectActor(go, 3);
						};
						//長押し時にカード詳細を開く処理
						LongTapHelper.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).OnLongTap = delegate
						{
							if (userUnitLessonData[_lessonUnitNumber - 1].card_no_1 == -1 | userUnitLessonData[_lessonUnitNumber - 1].card_no_1 == null)
							{
								return;
							}
							createInCardDetail(userUnitLessonData[_lessonUnitNumber - 1].card_no_1.Value);
						};
						break;
					case 3:
						//もし編成欄１にカード情報があったら
						if (userUnitLessonData[i].card_no_3 != null)
						{
							long cardNo_3 = userUnitLessonData[i].card_no_3.Value;
							Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_3);
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");

							//親密度の設定
							int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_3.Value);
							int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
							setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
						}
						//カード情報がなかったら
						else
						{
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

							//親密度の設定
							setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
						}
						//押下時に役者選択を呼び出す
						AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).onClick += delegate(GameObject go)
						{
							//役者選択を呼び出す
							unitSelectActor(go, 4);
						};
						//長押し時にカード詳細を開く処理
						LongTapHelper.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).OnLongTap = delegate
						{
							if (userUnitLessonData[_lessonUnitNumber - 1].card_no_3 == -1 | userUnitLessonData[_lessonUnitNumber - 1].card_no_3 == null)
							{
								return;
							}
							createInCardDetail(userUnitLessonData[_lessonUnitNumber - 1].card_no_3.Value);
						};
						break;
					case 4:
						//もし編成欄５にカード情報があったら
						if (userUnitLessonData[i].card_no_5 != null)
						{
							long cardNo_5 = userUnitLessonData[i].card_no_5.Value;
							Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_5);
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id, true, "LessonUnitSel");

							//親密度の設定
							int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_5.Value);
							int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
							setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
						}
						//カード情報がなかったら
						else
						{
							_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0, true, "LessonUnitSel");

							//親密度の設定
							setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
						}
						//押下時に役者選択を呼び出す
						AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).onClick += delegate(GameObject go)
						{
							//役者選択を呼び出す
							unitSelectActor(go, 5);
						};
						//長押し時にカード詳細を開く処理
						LongTapHelper.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j]).OnLongTap = delegate
						{
							if (userUnitLessonData[_lessonUnitNumber - 1].card_no_5 == -1 | userUnitLessonData[_lessonUnitNumber - 1].card_no_5 == null)
							{
								return;
							}
							createInCardDetail(userUnitLessonData[_lessonUnitNumber - 1].card_no_5.Value);
						};
						break;
					}
				}

				//カードアイコンリストを格納
				_cardIconList.Add(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList);

				//メインユニットが登録されていたら以下の処理
				if (SysUser.Instance.u_deck_lesson[i].main_deck_flag == 1)
				{
					App.Log("main_deck : " + (i + 1));
					// Makes the page with the main deck the first one shown; StartAnimation
					// scrolls to it. If no deck has main_deck_flag 1, the view stays on deck 1.
					_lessonUnitNumber = i + 1;
					_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().ctrlMainPlate.SetActive(true);
					_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMain.GetComponent<BoxCollider>().enabled = false;
					_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMainBase.ApplyColorIndex = 1;
					_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMainLabel.ApplyColorIndex = 1;
				}

				//メインフラグをつけていないボタンを押しても反応しないように
				AppClickSoundEventClick.Get(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMain).onClick += delegate(GameObject go)
				{
					// Resets every deck's plate and button, then marks only the visible deck as
					// main. The lists are filled in deck order below, so the indexes match deck
					// numbers minus 1.
					int mainPlateListCount_ = _mainPlateList.Count;
					int btnMainListCount_ = _btnMainList.Count;
					int btnMainBaseListCount_ = _btnMainBaseList.Count;
					int btnMainLabelListCount_ = _btnMainLabelList.Count;
					for (int j = 0; j < mainPlateListCount_; j++)
					{
						_mainPlateList[j].SetActive(false);
					}
					for (int j = 0; j < btnMainListCount_; j++)
					{
						_btnMainList[j].GetComponent<BoxCollider>().enabled = true;
					}
					for (int j = 0; j < btnMainBaseListCount_; j++)
					{
						_btnMainBaseList[j].ApplyColorIndex = 0;
					}
					for (int j = 0; j < btnMainLabelListCount_; j++)
					{
						_btnMainLabelList[j].ApplyColorIndex = 0;
					}
					_mainPlateList[_lessonUnitNumber-1].SetActive(true);
					_lessonUnitItemObjList[_lessonUnitNumber-1].GetComponent<LessonUnitSelUnitItem>().btnMain.GetComponent<BoxCollider>().enabled = false;
					_lessonUnitItemObjList[_lessonUnitNumber-1].GetComponent<LessonUnitSelUnitItem>().btnMainBase.ApplyColorIndex = 1;
					_lessonUnitItemObjList[_lessonUnitNumber-1].GetComponent<LessonUnitSelUnitItem>().btnMainLabel.ApplyColorIndex = 1;

					//編集したのでリストに格納
					for (int j = 0, len = userUnitLessonData.Length; j < len; j++)
					{
						// The deck that loses its main flag is also queued, so the server gets
						// both the old and the new main deck.
						if (userUnitLessonData[j].main_deck_flag == 1)
						{
							if (!_deckEditNumberList.Contains(j + 1))
							{
								_deckEditNumberList.Add(j + 1);
							}
						}
						userUnitLessonData[j].main_deck_flag = 0;
					}

					// Only local state changes here. The change reaches the server only with the
					// next DeckLesson request, sent from start or skip.
					userUnitLessonData[_lessonUnitNumber - 1].main_deck_flag = 1;
					_unitLessonEditFlag = true;

					//編集したのでリストに格納
					if (!_deckEditNumberList.Contains(_lessonUnitNumber))
					{
						_deckEditNumberList.Add(_lessonUnitNumber);
					}

					//ダイアログを表示
					_appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Info, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 2713), "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Mi, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 921), delegate(GameObject obj)
					                                     {
						_appDialog.Out(delegate(GameObject obj_2)
						               {
							Destroy(_appDialog.gameObject);
						});
					}, App.UI.Overlay, "LessonUnitSel");
					//mainユニット押下ダイアログ
					_appDialog.ui.GetComponent<UIDialogText>().label.text = System.String.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 4413), userUnitLessonData[_lessonUnitNumber - 1].deck_name);
					_appDialog.In(delegate(GameObject obj)
					              {
					});
				};
				//リストの作成
				_mainPlateList.Add(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().ctrlMainPlate);
				_btnMainList.Add(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMain);
				_btnMainBaseList.Add(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMainBase);
				_btnMainLabelList.Add(_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().btnMainLabel);

			}
		}

		//カメラスクロール内全てにイベントを付与
		uiScrollViewCamera.pageChangeCallBack += delegate(int index)
		{
			// The page index is stored as the deck number and used as 1-based everywhere, with
			// _lessonUnitNumber - 1 as the list index.
			_lessonUnitNumber = index;
			//脱着が行えるかどうかを判断する
			unitEditEnable();
		};

		//ミッション情報押下ダイアログ
		AppClickSoundEventClick.Get(ctrlStageBtnInfo).onClick += delegate(GameObject go)
		{
			_appDialog = UIDialogManager.Create(UIDialog.Window.Large, UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1435), "Prefab/UI/LessonUnitSel/DialogContL_MissionInfo", UIDialog.Button.S_Mi, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 920), delegate(GameObject obj)
			{
				_appDialog.Out(delegate (GameObject obj_2)
				{
					Destroy(_appDialog.gameObject);
				});
			}, App.UI.Overlay, "LessonUnitSel");
			// Stays hidden until In() plays its entrance.
			_appDialog.gameObject.SetActive(false);
			_appDialog.In(delegate(GameObject obj)
			              {
				return;
			});
			_appDialog.ui.gameObject.GetComponent<LessonDialogMissionInfo>().Init(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		};

		/*チュートリアル1 稽古開始ボタン押下時*/
		AppClickSoundEventOk.Get(ctrlStageBtnStart).onClick += delegate(GameObject go)
		{
			int mainTutorialID = SysUser.Instance.main_tutorial_id;
			// Tutorial step 12 points at this button with a cursor and filter, and both must be
			// removed before moving on.
			if (mainTutorialID == 12)
			{
				MonoSingleton<TutorialMainManager>.Instance.OffCursor();
				MonoSingleton<TutorialMainManager>.Instance.OffFilter();
			}
			//稽古開始
			//LP足りてそう？
			if (AppUser.Lp - _needLp >= 0)
			{
				App.Log("稽古開始");
				//処理フラグを立てる
				_startLessonFlag = true;
				//ユニット編成確認通信開始
				StartCoroutine(unitLessonEdit());
			}
			else
			{
				// The recovery dialog is created once and reused for later taps.
				if(m_uiDialog_LP == null)
				{
					m_uiDialog_LP = UIDialogManager.CreateRecoverLP(()=>{},App.UI.Front, "LessonUnitSel");
					m_uiDialog_LP.gameObject.SetActive(false);				
				}
				m_uiDialog_LP.In();
			}

		};

		/*チュートリアル1 稽古開始ボタン押下時*/
		AppClickSoundEventOk.Get(ctrlStageBtnStart2).onClick += delegate(GameObject go)
		{
			int mainTutorialID = SysUser.Instance.main_tutorial_id;
			if (mainTutorialID == 12)
			{
				MonoSingleton<TutorialMainManager>.Instance.OffCursor();
				MonoSingleton<TutorialMainManager>.Instance.OffFilter();
			}
			//稽古開始
			//LP足りてそう？
			if (AppUser.Lp - _needLp >= 0)
			{
				App.Log("稽古開始");
				//処理フラグを立てる
				_startLessonFlag = true;
				//ユニット編成確認通信開始
				StartCoroutine(unitLessonEdit());
			}
			else
			{
				if(m_uiDialog_LP == null)
				{
					m_uiDialog_LP = UIDialogManager.CreateRecoverLP(()=>{},App.UI.Front, "LessonUnitSel");
					m_uiDialog_LP.gameObject.SetActive(false);				
				}
				m_uiDialog_LP.In();
			}
		};

		// The skip handler below captures userProgramLessonObject as it was read during MainInit.
		_uiDialog_cantSweep = new AppSceneLessonUnitSel.DialogCantSweep();

		//稽古スキップボタン押下時
		AppClickSoundEventOk.Get(ctrlStageBtnSweep).onClick += delegate(GameObject go)
		{
			//演技データがない = まだ1回もやったことないから、演技出来ない旨のダイアログを表示させて処理を終了する
			if (userProgramLessonObject == null || userProgramLessonObject.lesson_clear_flag == 0)
			{
				_uiDialog_cantSweep.In();
				return;
			}

			//LPが足りているなら以下の処理
			if (AppUser.Lp - _needLp >= 0)
			{
				//稽古開始前の値を入れる
				lastUserExp = SysUser.Instance.u_status.player_exp;

				//もしユニット編成に変更があったら以下の処理
				if (_unitLessonEditFlag)
				{
					// Deck edits are sent first, and the skip is sent only from inside their
					// success callback. This way the server sweeps with the deck shown on screen.
					SysRequestUnit.DeckLesson(_deckEditNumberList,
					                          (Api.enStatusCode statusCode) =>
					{
						//通信が失敗したら
						if (statusCode != Api.enStatusCode.OK)
						{
							DialogNetworkError.OpenTop(statusCode);
							return;
						}

						//ユニット編成通信終了
						_unitLessonEditFlag = false;

						//ここで通信
						int playerRank = SysUser.Instance.u_status.player_rank;
						//現在編成しているユニットの番号を格納する
						AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber = _lessonUnitNumber -1;
						AppScene<AppSceneLessonUnitSel>.Instance.SetArgData();

						//稽古開始前のプレイヤーランクを格納
						lastPlayerRank = SysUser.Instance.u_status.player_rank;

						SysRequestLesson.Sweep(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId, _lessonUnitNumber, (Api.enStatusCode code) =>
						                       {
							//成功したら
							if (code == Api.enStatusCode.OK)
							{
								// Starts the card resource download. SweepSucceed waits until it
								// finishes.
								AppScene<AppSceneLessonUnitSel>.Instance.DownloadSweepCardResource();
								StartCoroutine(SweepSucceed());
							}
							else
							{
								DialogNetworkError.OpenTop(code);
							}
						});
					});
				}
				else
				{
					//現在編成しているユニットの番号を格納する
					AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber = _lessonUnitNumber -1;
					AppScene<AppSceneLessonUnitSel>.Instance.SetArgData();

					//稽古開始前のプレイヤーランクを格納
					lastPlayerRank = SysUser.Instance.u_status.player_rank;

					SysRequestLesson.Sweep(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId, _lessonUnitNumber, (Api.enStatusCode statusCode) =>
					                       {
						//成功したら
						if (statusCode == Api.enStatusCode.OK)
						{
							AppScene<AppSceneLessonUnitSel>.Instance.DownloadSweepCardResource();
							StartCoroutine(SweepSucceed());
						}
						else
						{
							DialogNetworkError.OpenTop(statusCode);
						}
					});
				}
			}
			else
			{
				if(m_uiDialog_LP == null)
				{
					m_uiDialog_LP = UIDialogManager.CreateRecoverLP(()=>{},App.UI.Front, "LessonUnitSel");
					m_uiDialog_LP.gameObject.SetActive(false);				
				}
				m_uiDialog_LP.In();
			}
		};

		//チュートリアル1途中では稽古開始２のみ表示する
		if (programMasterObject.program_type == 2 || programMasterObject.program_type == 1)
		{
			int tutorialID = SysUser.Instance.main_tutorial_id;
			if (tutorialID != 12)
			{
				ctrlStageBtnSweep.gameObject.SetActive(true);
				ctrlStageBtnStart.gameObject.SetActive(true);
				ctrlStageBtnStart2.gameObject.SetActive(false);
			}
			else
			{
				ctrlStageBtnSweep.gameObject.SetActive(false);
				ctrlStageBtnStart.gameObject.SetActive(false);
				ctrlStageBtnStart2.gameObject.SetActive(true);
			}
		}
		else
		{
			ctrlStageBtnSweep.gameObject.SetActive(false);
			ctrlStageBtnStart.gameObject.SetActive(false);
			ctrlStageBtnStart2.gameObject.SetActive(true);
		}
		// The begin callback ends in unitLessonEdit. With _startLessonFlag false, that leads to
		// outAnimation, which restores the deck snapshot.
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate(setBeginDelegate);
		MonoSingleton<StaticMenu>.Instance.SetPageTop(() => {
			outAnimation(() => {
				AppSceneManager.Next(AppScreen.ScreenType.Acting_Main);
			});
		});
	}

	/// <summary>
	/// Redraws every deck's icons and affinity gauges from SysUser after a sweep has changed
	/// affinity. Unlike MainInit, it attaches no handlers.
	/// </summary>
	private void RefreshIntimacy()
	{
		//ユニットカードアイテムに値を代入する処理
		for (int i = 0; i < userUnitLessonData.Length; i++)
		{
			//取得値を格納
			userUnitLessonData = SysUser.Instance.u_deck_lesson;
			//ユニット番号と番号テキストを格納する
			_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().labelUnitName.text = userUnitLessonData[i].deck_name;
			_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().labelSText.text =FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 81);

			//カードアイコンの配備を行う
			for (int j = 0; j < 5; j++)
			{

				switch (j)
				{
				case 0:
					//もし編成欄４にカード情報があったら
					if (userUnitLessonData[i].card_no_4 != null)
					{
						long cardNo_4 = userUnitLessonData[i].card_no_4.Value;
						Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_4);
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true, "LessonUnitSel");

						//親密度の設定
						int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_4.Value);
						int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
						setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
					}
					//カード情報がなかったら
					else
					{
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

						//親密度の設定
						setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
					}
					break;
				case 1:
					//もし編成欄２にカード情報があったら
					if (userUnitLessonData[i].card_no_2 != null)
					{
						long cardNo_1 = userUnitLessonData[i].card_no_2.Value;
						Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_1);
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");

						//親密度の設定
						int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_2.Value);
						int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
						setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
					}
					//カード情報がなかったら
					else
					{
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

						//親密度の設定
						setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
					}
					break;
				case 2:
					//もし編成欄３にカード情報があったら
					if (userUnitLessonData[i].card_no_1 != null)
					{
						long cardNo_2 = userUnitLessonData[i].card_no_1.Value;
						Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_2);
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");
						//親密度の設定
						int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_1.Value);
						int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
						setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
					}
					//カード情報がなかったら
					else
					{
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

						//親密度の設定
						setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
					}
					break;
				case 3:
					//もし編成欄１にカード情報があったら
					if (userUnitLessonData[i].card_no_3 != null)
					{
						long cardNo_3 = userUnitLessonData[i].card_no_3.Value;
						Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_3);
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");

						//親密度の設定
						int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_3.Value);
						int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
						setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
					}
					//カード情報がなかったら
					else
					{
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

						//親密度の設定
						setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
					}
					break;
				case 4:
					//もし編成欄５にカード情報があったら
					if (userUnitLessonData[i].card_no_5 != null)
					{
						long cardNo_5 = userUnitLessonData[i].card_no_5.Value;
						Comm.Core.Api.GenericObjects.User.UCard.UCardObject userCardObjetc_ = SysUser.GetCardObject(cardNo_5);
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(userCardObjetc_.card_id,true,"LessonUnitSel");

						//親密度の設定
						int intimacy = SysUser.GetIntimacy(userUnitLessonData[i].card_no_5.Value);
						int intimacyMax = SysMaster.GetIntimacyMax_01(userCardObjetc_.card_id);
						setIntimacy(_lessonUnitItemObjList[i], intimacy, intimacyMax, j);
					}
					//カード情報がなかったら
					else
					{
						_lessonUnitItemObjList[i].GetComponent<LessonUnitSelUnitItem>().cardIconList[j].GetComponent<UICardIcon>().SetTexture(0,true,"LessonUnitSel");

						//親密度の設定
						setIntimacy(_lessonUnitItemObjList[i], 0, 0, j);
					}
					break;
				}
			}
		}

	}

	/// <summary>
	/// スキップ時の成功演出
	/// </summary>
	/// <returns>The succeed.</returns>
	private IEnumerator SweepSucceed()
	{
		// Waits for the download started after a successful sweep before loading textures for the
		// result screen.
		while (AppResourceManager.IsDownload)
		{
			yield return null;
		}
		//親密度の表示を更新
		RefreshIntimacy();

		// With a rank-up, the rank dialog comes first and the reward dialog opens after it closes.
		// Both paths end in the result animation.
		if (AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up_flag == 1)
		{
			MonoSingleton<AppUser>.Instance.RefreshStatus();
			UIDialogRankUp ui = UIDialogManager.CreateRankUp("LessonUnitSel");
			ui.In(() =>
			      {
				OpenRewardDialog(delegate(GameObject obj)
				                 {
					MonoSingleton<StaticMenu>.Instance.MenuOff();
					AnimatorHelper.Get(ctrlUnitAnimation).Play("Off");
					AnimatorHelper.Get(ctrlStageAnimation).Play("Off");
					StartCoroutine(lessonResultStartAnimation());
				});
			}, lastPlayerRank,
			      SysUser.Instance.u_status.player_rank,
			      AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up_event_info.story_open_flag,
			      AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up_event_info.program_open_flag,
			      AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up_event_info.spot_open_flag,
			      AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up_event_info.friend_open_flag,
			      AppScene<AppSceneLessonUnitSel>.Instance.LessonSweep.body.rank_up.item_event_info);
		}
		else
		{
			OpenRewardDialog(delegate(GameObject obj)
			                 {
				MonoSingleton<StaticMenu>.Instance.MenuOff();
				AnimatorHelper.Get(ctrlUnitAnimation).Play("Off");
				AnimatorHelper.Get(ctrlStageAnimation).Play("Off");
				StartCoroutine(lessonResultStartAnimation());
			});
		}
	}

	/// <summary>
	/// スキップの報酬ダイアログを出す
	/// </summary>
	private void OpenRewardDialog(GameObjectDelegate closeDel)
	{
		// Each line shows affinity gained as current server affinity minus the value stored before
		// the sweep. An empty slot or a cardID of -1 shows 0.
		Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject programLessonMasterObject = SysMaster.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		//演出用の文字列を作成
		string mainStr_ = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 100007) + BuildU();

		string format = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 100009);
		string str2 = format;
		// Sprite list indexes 4, 2, 1, 3, 5 follow the on-screen icon order, with card_no_4, 2, 1,
		// 3, 5. Index 0 of the list is not used.
		str2 = string.Format(format,
		                     "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].chrByName + "】" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].chrName,
		                     programLessonMasterObject.need_lp,
		                     SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4 != null && AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].cardID != -1 ? SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].crosenessValue : 0
		                    );
		mainStr_ += str2 + BuildU();

		str2 = format;
		str2 = string.Format(format,
		                     "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].chrByName + "】" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].chrName,
		                     programLessonMasterObject.need_lp,
		                     SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2 != null && AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].cardID != -1 ? SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].crosenessValue : 0
		                    );
		mainStr_ += str2 + BuildU();

		str2 = format;
		str2 = string.Format(format,
		                     "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].chrByName + "】" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].chrName,
		                     programLessonMasterObject.need_lp,
		                     SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1 != null && AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].cardID != -1 ? SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].crosenessValue : 0
		                    );
		mainStr_ += str2 + BuildU();

		str2 = format;
		str2 = string.Format(format,
		                     "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].chrByName + "】" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].chrName,
		                     programLessonMasterObject.need_lp,
		                     SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3 != null && AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].cardID != -1 ? SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].crosenessValue : 0
		                    );
		mainStr_ += str2 + BuildU();

		str2 = format;
		str2 = string.Format(format,
		                     "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].chrByName + "】" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].chrName,
		                     programLessonMasterObject.need_lp,
		                     SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5 != null && AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].cardID != -1 ? SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].crosenessValue : 0
		                    );
		mainStr_ += str2 + BuildU();

		string str3 = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 100010);
		// Player exp gained is the current exp minus the lastUserExp saved at the skip tap. For
		// example, 1500 - 1420 = 80.
		str3 = string.Format(str3, SysUser.Instance.u_status.player_exp - lastUserExp);
		mainStr_ += str3 + BuildU();

		//演出用の文字列を作成
		mainStr_ += FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 100008);
		LessonDialogReward.Create(mainStr_, closeDel);
	}

	private string BuildU()
	{
		// Appends a separator string and a line break after each reward line.
		return FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonUnitSel, 100011) + "\n";
	}

	//詳細表示
	private void createInCardDetail(long card_no)
	{
		// The card detail dialog is created once and reused for every long tap.
		if (m_cardDetail == null)
		{
			m_cardDetail = UIDialogManager.CreateCardDetail(null, App.UI.Front, "LessonUnitSel");
		}
		m_cardDetail.InUserCard(card_no);
	}

	/// <summary>
	/// LP不足であるかチェックする
	/// </summary>
	/// <returns></returns>
	private IEnumerator lpCheck()
	{
		//LPが足りるまではタップ不可にしておく
		ctrlStageBtnStart.GetComponent<BoxCollider>().enabled = false;
		ctrlStageBtnStartLabel.ApplyColorIndex = 1;
		ctrlStageBtnStartBase.ApplyColorIndex = 1;
		ctrlStageBtnSweep.GetComponent<BoxCollider>().enabled = false;
		ctrlStageBtnSweepLabel.ApplyColorIndex = 1;
		ctrlStageBtnSweepBase.ApplyColorIndex = 1;
		ctrlStageBtnStart2.GetComponent<BoxCollider>().enabled = false;
		ctrlStageBtnStartLabel2.ApplyColorIndex = 1;
		ctrlStageBtnStartBase2.ApplyColorIndex = 1;

		//使用キャラがLPを持っていて使用LPが足りているかどうか
		while (AppUser.Lp - this._needLp < 0)
		{
			yield return null;
		}

		//引数.ロックボタンUIColliderをタップ可能に
		ctrlStageBtnStart.GetComponent<BoxCollider>().enabled = true;
		ctrlStageBtnStartLabel.ApplyColorIndex = 0;
		ctrlStageBtnStartBase.ApplyColorIndex = 0;
		ctrlStageBtnSweep.GetComponent<BoxCollider>().enabled = true;
		//演技をクリアしている = スキップが出来る
		Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject userProgramLessonObject = SysUser.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		if  (userProgramLessonObject != null)
		{
			// The skip colour depends on lesson_clear_flag, while its collider was enabled above.
			// The click handler then shows the can't-skip dialog for an uncleared lesson.
			ctrlStageBtnSweepBase.ApplyColorIndex = userProgramLessonObject.lesson_clear_flag == 1 ? 0 : 1;
			ctrlStageBtnSweepLabel.ApplyColorIndex = userProgramLessonObject.lesson_clear_flag == 1 ? 0 : 1;
		}
		else
		{
			ctrlStageBtnSweepBase.ApplyColorIndex = 1;
			ctrlStageBtnSweepLabel.ApplyColorIndex = 1;

		}

		//写しに転記
		ctrlStageBtnStart2.GetComponent<BoxCollider>().enabled = true;
		ctrlStageBtnStartLabel2.ApplyColorIndex = 0;
		ctrlStageBtnStartBase2.ApplyColorIndex = 0;

		yield return null;
	}

	/// <summary>
	/// ユニットアイテムを初期位置に移動させ
	/// </summary>
	public void StartAnimation()
	{
		App.Log("start");
		// Scrolls to the main deck chosen in MainInit before the entrance animation plays.
		uiScrollViewCamera.Refresh(_lessonUnitNumber);
		AnimatorHelper.Get(ctrlUnitAnimation).Play("In");
		AnimatorHelper.Get(ctrlStageAnimation).Play("In", delegate(GameObject go)
		{
			// Input is unblocked only after the stage entrance has finished.
			AppUICollider.Off(1);
			//チュートリアル処理
			int tutorialID = SysUser.Instance.main_tutorial_id;
			if (tutorialID == 12)
			{
				MonoSingleton<TutorialMainManager>.Instance.InNavi(tutorialID, naviDelegate);
			}

		});
	}

	private void naviDelegate()
	{
		MonoSingleton<TutorialMainManager>.Instance.InCursor(TutorialMainDef.CursorType.LessonStart);
	}

	private void setBeginDelegate()
	{
		// Input is blocked again before the screen leaves.
		AppUICollider.On();
		StartCoroutine(unitLessonEdit());
	}

	/// <summary>
	/// 演出終了
	/// </summary>
	/// <param name="finishDel"></param>
	private void outAnimation(System.Action finishDel=null)
	{
		AppUICollider.On();
		// If no lesson was started, local edits are discarded by restoring the snapshot taken in
		// MainInit. Edits already sent by a skip are not in that snapshot.
		if (!this._startLessonFlag)
		{
			int len = SysUser.Instance.u_deck_lesson.Length;
			for (int i = 0; i < len; i++)
			{
				SysUser.Instance.u_deck_lesson[i].card_no_1 = userUnitLessonDataKeepList[i][0];
				SysUser.Instance.u_deck_lesson[i].card_no_2 = userUnitLessonDataKeepList[i][1];
				SysUser.Instance.u_deck_lesson[i].card_no_3 = userUnitLessonDataKeepList[i][2];
				SysUser.Instance.u_deck_lesson[i].card_no_4 = userUnitLessonDataKeepList[i][3];
				SysUser.Instance.u_deck_lesson[i].card_no_5 = userUnitLessonDataKeepList[i][4];
				SysUser.Instance.u_deck_lesson[i].main_deck_flag = userUnitMainDeckFlagKeepList[i];
			}
		}
		AnimatorHelper.Get(ctrlUnitAnimation).Play("Out");
		AnimatorHelper.Get(ctrlStageAnimation).Play("Out", delegate(GameObject go)
		{
			SysSound.CueSheetInfo basicBgmCueSheetInfo = SysSound.GetBasicBgm();
			//BGMの停止
			AppCueSheet basicBgmCueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(basicBgmCueSheetInfo.cueSheetName);
            if (basicBgmCueSheet != null)
            {
				basicBgmCueSheet.stop();
            }

			MonoSingleton<StaticMenu>.Instance.Finish();
			if (finishDel != null)
			{
				finishDel();
			}
		});
	}

	/// <summary>
	/// 役者選択呼び出し
	/// </summary>
	/// <param name="obj"></param>
	private void unitSelectActor(GameObject obj_, int positionNumber_)
	{
		//役者選択しを開く
		if (_uiDialog_selectAct == null)
		{
			//ダイアログ生成
			_uiDialog_selectAct = UIDialogManager.CreateSelectActor((long selectCardId) =>
			                                                        {
				//編集フラグを立てる
				_unitLessonEditFlag = true;

				//----------------------非選択化したカードをアイコンにする処理-------------

				//共通UI非選択化したカードオブジェクトを取得
				int chkNumber_ = SysUser.SumUnitCardCheck(selectCardId, Sys.UnitType.Lesson,_lessonUnitNumber);
				//取得できたら以下の処理
				if (chkNumber_ != -1)
				{
					//乗っ取り前に入っていた詳細情報を取得する
					var returnObj = SysUser.GetCardObject(cardNo);
					if (returnObj != null)
					{
						//取得したオブジェクトをアイコンにする
						_cardIconList[_lessonUnitNumber - 1][chkNumber_].GetComponent<UICardIcon>().SetTexture(returnObj.card_id,true,"LessonUnitSel");
						//取得したオブジェクトがキャラだった場合には親密度の値をセットする	
						setIntinityState(cardNo, returnObj.card_id, chkNumber_);
					}
					else
					{
						//取得したオブジェクトをアイコンにする
						_cardIconList[_lessonUnitNumber - 1][chkNumber_].GetComponent<UICardIcon>().SetTexture(-1,true,"LessonUnitSel");
						//取得したオブジェクトがキャラだった場合には親密度の値をセットする	
						setIntinityState(cardNo, -1, chkNumber_);
					}

					//この時点では配列番号が分からないのでここで配列に格納する
					switch (chkNumber_)
					{
					case 0:
						//乗っ取るカードが-1の場合は０以上の入ってるフラグの値を入れる
						if (cardNo == -1)
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_4 = null;
						}
						else
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_4 = (long)cardNo;
						}
						break;
					case 1:
						if (cardNo == -1)
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_2 = null;
						}
						else
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_2 = (long)cardNo;
						}
						break;
					case 2:
						if (cardNo == -1)
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_1 = null;
						}
						else
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_1 = (long)cardNo;
						}
						break;
					case 3:
						if (cardNo == -1)
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_3 = null;
						}
						else
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_3 = (long)cardNo;
						}
						break;
					case 4:
						if (cardNo == -1)
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_5 = null;
						}
						else
						{
							userUnitLessonData[_lessonUnitNumber - 1].card_no_5 = (long)cardNo;
						}
						break;
					}
				}

				//----------------------非選択化したカードをアイコンにする処理-------------


				//ここでオブジェクトを取得して代入に入る
				var userCardObjetc = SysUser.GetCardObject(selectCardId);

				//選択したオブジェクトからデッキのポジション番号を特定し、正しいポジションに入れる。
				if (userCardObjetc != null)
				{
					// _selectObj is the icon that was tapped. It is set on every open, and the
					// dialog is reused across taps.
					_selectObj.GetComponent<UICardIcon>().SetTexture(userCardObjetc.card_id,true,"LessonUnitSel");
				}
				else
				{
					_selectObj.GetComponent<UICardIcon>().SetTexture(-1 ,true,"LessonUnitSel");
				}
				//取得したオブジェクトがキャラだった場合には親密度の値をセットする
				if (userCardObjetc != null)
				{
					// _lessonPositionNumber is 1-based, so the 0-based gauge index is one less.
					setIntinityState(userCardObjetc.card_no, userCardObjetc.card_id, _lessonPositionNumber - 1);
				}
				else
				{
					setIntinityState(-1, -1, _lessonPositionNumber - 1);
				}

				//この時点では配列番号が分からないのでここで配列に格納する
				userUnitLessonDataUpdate(selectCardId);

				//個人UI 脱着が行えるかどうかを判断する
				unitEditEnable();

				//編集したのでユニット番号をリストに格納
				if (!_deckEditNumberList.Contains(_lessonUnitNumber))
				{
					_deckEditNumberList.Add(_lessonUnitNumber);
				}
			}, () =>
			                                                        {
				return;//キャンセル処理
			}, App.UI.Front, "LessonUnitSel");
			_uiDialog_selectAct.gameObject.SetActive(false);
		}
		//最初にオブジェクトを代入する
		_selectObj = obj_;
		//各UIの番号に合わせてカードの値を代入する

		switch (positionNumber_)
		{
		case 1:
			if (userUnitLessonData[_lessonUnitNumber - 1].card_no_4 != null)
			{
				cardNo = userUnitLessonData[_lessonUnitNumber - 1].card_no_4.Value;
			}
			else
			{
				cardNo = -1;
			}
			_lessonPositionNumber = positionNumber_;
			break;
		case 2:
			if (userUnitLessonData[_lessonUnitNumber - 1].card_no_2 != null)
			{
				cardNo = userUnitLessonData[_lessonUnitNumber - 1].card_no_2.Value;
			}
			else
			{
				cardNo = -1;
			}
			_lessonPositionNumber = positionNumber_;
			break;
		case 3:
			if (userUnitLessonData[_lessonUnitNumber - 1].card_no_1 != null)
			{
				cardNo = userUnitLessonData[_lessonUnitNumber - 1].card_no_1.Value;
			}
			else
			{
				cardNo = -1;
			}
			_lessonPositionNumber = positionNumber_;
			break;
		case 4:
			if (userUnitLessonData[_lessonUnitNumber - 1].card_no_3 != null)
			{
				cardNo = userUnitLessonData[_lessonUnitNumber - 1].card_no_3.Value;
			}
			else
			{
				cardNo = -1;
			}
			_lessonPositionNumber = positionNumber_;
			break;
		case 5:
			if (userUnitLessonData[_lessonUnitNumber - 1].card_no_5 != null)
			{
				cardNo = userUnitLessonData[_lessonUnitNumber - 1].card_no_5.Value;
			}
			else
			{
				cardNo = -1;
			}
			_lessonPositionNumber = positionNumber_;
			break;
		}

		//ダイアログにデータを投げる
		_uiDialog_selectAct.In(cardNo, UIDialogMemberChange.UnitType.Lesson, _lessonUnitNumber, null, null, false, null , false);
	}

	/// <summary>
	/// 親密度をユニットアイテムにセットする
	/// </summary>
	/// <param name="cardNo_"></param>
	/// <param name="cardNo_"></param>
	private void setIntinityState(long cardNo_, int cardId_, int Number_)
	{
		int userIntimacy_ = 0;
		int masterIntimacy_ = 0;
		// The gauge is zeroed only when both the card number and card id are absent (cardNo_ below
		// 0 and cardId_ equal to -1). Number_ is the 0-based screen position within the visible
		// deck.
		if (cardNo_ >= 0 || cardId_ != -1)
		{
			userIntimacy_ = SysUser.GetIntimacy(cardNo_);
			masterIntimacy_ = SysMaster.GetIntimacyMax_01(cardId_);
		}
		switch (Number_)
		{
		case 0:
			SysUser.SetIntimacy(userIntimacy_, masterIntimacy_,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge03,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase03,
								true);
			_lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeLabelNum.text = userIntimacy_ + "/" + masterIntimacy_;
			break;
		case 1:
			SysUser.SetIntimacy(userIntimacy_, masterIntimacy_,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge03,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase03,
			                    true);
			_lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeLabelNum.text = userIntimacy_ + "/" + masterIntimacy_;
			break;
		case 2:
			SysUser.SetIntimacy(userIntimacy_, masterIntimacy_,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge03,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase03,
			                    true);
			_lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeLabelNum.text = userIntimacy_ + "/" + masterIntimacy_;
			break;
		case 3:
			SysUser.SetIntimacy(userIntimacy_, masterIntimacy_,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge03,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase03,
			                    true);
			_lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeLabelNum.text = userIntimacy_ + "/" + masterIntimacy_;
			break;
		case 4:
			SysUser.SetIntimacy(userIntimacy_, masterIntimacy_,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge03,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase01,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase02,
			                    _lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase03,
			                    true);
			_lessonUnitItemObjList[_lessonUnitNumber - 1].GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeLabelNum.text = userIntimacy_ + "/" + masterIntimacy_;
			break;
		}
	}

	/// <summary>
	/// 親密度を元にアプリユニットアイテムの値を編集する
	/// </summary>
	/// <param name="intimacy_"></param>
	/// <param name="intimacyMax_"></param>
	/// <param name="switch_"></param>
	private void setIntimacy(GameObject gameobj_, int intimacy_, int intimacyMax_, int switch_)
	{
		// switch_ is the 0-based screen position. Each position has its own gauge set, chr01 to
		// chr05.
		switch (switch_)
		{
		case 0:
			SysUser.SetIntimacy(intimacy_, intimacyMax_,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGauge03,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeBase03,
			                    true);
			gameobj_.GetComponent<LessonUnitSelUnitItem>().chr01CtrlGaugeLabelNum.text = intimacy_ + "/" + intimacyMax_;
			break;
		case 1:
			SysUser.SetIntimacy(intimacy_, intimacyMax_,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGauge03,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeBase03,
			                    true);
			gameobj_.GetComponent<LessonUnitSelUnitItem>().chr02CtrlGaugeLabelNum.text = intimacy_ + "/" + intimacyMax_;
			break;
		case 2:
			SysUser.SetIntimacy(intimacy_, intimacyMax_,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGauge03,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeBase03,
			                    true);
			gameobj_.GetComponent<LessonUnitSelUnitItem>().chr03CtrlGaugeLabelNum.text = intimacy_ + "/" + intimacyMax_;
			break;
		case 3:
			SysUser.SetIntimacy(intimacy_, intimacyMax_,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGauge03,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeBase03,
			                    true);
			gameobj_.GetComponent<LessonUnitSelUnitItem>().chr04CtrlGaugeLabelNum.text = intimacy_ + "/" + intimacyMax_;
			break;
		case 4:
			SysUser.SetIntimacy(intimacy_, intimacyMax_,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGauge03,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase01,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase02,
			                    gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeBase03,
			                    true);
			gameobj_.GetComponent<LessonUnitSelUnitItem>().chr05CtrlGaugeLabelNum.text = intimacy_ + "/" + intimacyMax_;
			break;
		}
	}

	/// <summary>
	/// ユニットウインドウの脱着が行えるかどうかを判定する
	/// </summary>
	private void unitEditEnable()
	{
		//脱着先が-1、null判定出来た場合は灰色にする
		if (userUnitLessonData[_lessonUnitNumber - 1].card_no_1 != null
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_2 != null
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_3 != null
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_4 != null
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_5 != null
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_1 != -1
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_2 != -1
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_3 != -1
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_4 != -1
			&& userUnitLessonData[_lessonUnitNumber - 1].card_no_5 != -1
			)
		{
			//引数.ロックボタンUIColliderをタップ可能に
			ctrlStageBtnStart.GetComponent<BoxCollider>().enabled = true;
			ctrlStageBtnStartLabel.ApplyColorIndex = 0;
			ctrlStageBtnStartBase.ApplyColorIndex = 0;
			ctrlStageBtnSweep.GetComponent<BoxCollider>().enabled = true;
			//演技をクリアしている = スキップが出来る
			Comm.Core.Api.GenericObjects.User.UProgramLesson.UProgramLessonObject userProgramLessonObject = SysUser.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
			if  (userProgramLessonObject != null)
			{
				ctrlStageBtnSweepBase.ApplyColorIndex = userProgramLessonObject.lesson_clear_flag == 1 ? 0 : 1;
				ctrlStageBtnSweepLabel.ApplyColorIndex = userProgramLessonObject.lesson_clear_flag == 1 ? 0 : 1;
			}
			else
			{
				ctrlStageBtnSweepBase.ApplyColorIndex = 1;
				ctrlStageBtnSweepLabel.ApplyColorIndex = 1;

			}
			//写しに転記
			ctrlStageBtnStart2.GetComponent<BoxCollider>().enabled = true;
			ctrlStageBtnStartLabel2.ApplyColorIndex = 0;
			ctrlStageBtnStartBase2.ApplyColorIndex = 0;

			//メインでなければメインボタンを有効にする
			if (userUnitLessonData[_lessonUnitNumber - 1].main_deck_flag == 0)
			{
				_btnMainList[_lessonUnitNumber - 1].GetComponent<BoxCollider>().enabled = true;
				_btnMainBaseList[_lessonUnitNumber - 1].ApplyColorIndex = 0;
				_btnMainLabelList[_lessonUnitNumber - 1].ApplyColorIndex = 0;
			}
		}
		else
		{
			//引数.ロックボタンUIColliderをタップ不可に
			ctrlStageBtnStart.GetComponent<BoxCollider>().enabled = false;
			ctrlStageBtnStartLabel.ApplyColorIndex = 1;
			ctrlStageBtnStartBase.ApplyColorIndex = 1;
			ctrlStageBtnSweep.GetComponent<BoxCollider>().enabled = false;
			ctrlStageBtnSweepLabel.ApplyColorIndex = 1;
			ctrlStageBtnSweepBase.ApplyColorIndex = 1;

			//写しに転記
			ctrlStageBtnStart2.GetComponent<BoxCollider>().enabled = false;
			ctrlStageBtnStartLabel2.ApplyColorIndex = 1;
			ctrlStageBtnStartBase2.ApplyColorIndex = 1;

			//メインボタンを無効にする
			_btnMainList[_lessonUnitNumber - 1].GetComponent<BoxCollider>().enabled = false;
			_btnMainBaseList[_lessonUnitNumber - 1].ApplyColorIndex = 1;
			_btnMainLabelList[_lessonUnitNumber - 1].ApplyColorIndex = 1;
		}
	}


	/// <summary>
	/// 編集したカードの配列番号に代入する
	/// </summary>
	/// <param name="selectCardId_"></param>
	private void userUnitLessonDataUpdate(long selectCardId_)
	{
		// _lessonPositionNumber is the 1-based screen position from unitSelectActor. Each case
		// writes the matching card_no field.
		switch (_lessonPositionNumber)
		{
		//フォロワー１
		case 1:
			userUnitLessonData[_lessonUnitNumber - 1].card_no_4 = selectCardId_;
			SysUser.Instance.u_deck_lesson = userUnitLessonData;
			break;
		case 2:
			userUnitLessonData[_lessonUnitNumber - 1].card_no_2 = selectCardId_;
			SysUser.Instance.u_deck_lesson = userUnitLessonData;
			break;
		case 3:
			userUnitLessonData[_lessonUnitNumber - 1].card_no_1 = selectCardId_;
			SysUser.Instance.u_deck_lesson = userUnitLessonData;
			break;
		case 4:
			userUnitLessonData[_lessonUnitNumber - 1].card_no_3 = selectCardId_;
			SysUser.Instance.u_deck_lesson = userUnitLessonData;
			break;
		case 5:
			userUnitLessonData[_lessonUnitNumber - 1].card_no_5 = selectCardId_;
			SysUser.Instance.u_deck_lesson = userUnitLessonData;
			break;
		}
	}

	/// <summary>
	/// 編集が終わっていれば稽古開始を許可する
	/// </summary>
	/// <returns></returns>
	private IEnumerator unitLessonEdit()
	{
		//演技が開始するならば、ユニット編成されているフラグ立ち上がってたらユニット編成送って
		if (this._startLessonFlag)
		{
			// The lesson is started only after the DeckLesson reply arrives. On a network error
			// the error dialog opens, and the code still goes on to start the lesson.
			bool wait = true;
			if (_unitLessonEditFlag)
			{
				SysRequestUnit.DeckLesson(_deckEditNumberList, (Comm.Api.enStatusCode statusCode) =>
				                          {
					//通信に失敗したらエラーを表示する
					if (statusCode != Comm.Api.enStatusCode.OK)
					{
						DialogNetworkError.OpenTop(statusCode);
					}
					wait = false;
				});
			}
			else
			{
				wait = false;
			}
			while (wait)
			{
				yield return null;
			}

			int mainTutorialID = SysUser.Instance.main_tutorial_id;

			//チュートリアル～演技ミッションの演技中のみハンド出して再生する
			if (mainTutorialID == 12)
			{
				//チュートリアル12→13
				SysRequestTutorial.SetMainTutorialID(13,(Api.enStatusCode statusCode_) => {
					if (statusCode_ != Api.enStatusCode.OK)
					{
						DialogNetworkError.OpenTop(statusCode_);
						return;
					}
					SysRequestLesson.Start(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId, _lessonUnitNumber , (Comm.Api.enStatusCode statusCode) =>
					                       {
						//ステータス確認が０で無ければ通信しない

						if (statusCode != Api.enStatusCode.OK)
						{
							DialogNetworkError.OpenTop(statusCode);
							return;
						}
						//演技へ移行するためのハッシュを記録
						string hash = ApiCommManager.Instance.DataStoreReader.LessonStart.body.hash;

						//演技開始シーンへ移行
						KeyValuePair<string, object>[] arg = new KeyValuePair<string, object>[]
						{
							new KeyValuePair<string, object>("program_id", AppScene<AppSceneLessonUnitSel>.Instance.programId),
							new KeyValuePair<string, object>("lesson_id", AppScene<AppSceneLessonUnitSel>.Instance.lessonId)
						};
						AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, arg);


						MonoSingleton<AppUser>.Instance.RefreshStatus();
					});
				});
			}
			else
			{
				SysRequestLesson.Start(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId, _lessonUnitNumber , (Comm.Api.enStatusCode statusCode) =>
				                       {
					//ステータス確認が０で無ければ通信しない

					if (statusCode != Api.enStatusCode.OK)
					{
						DialogNetworkError.OpenTop(statusCode);
						return;
					}
					//演技へ移行するためのハッシュを記録
					string hash = ApiCommManager.Instance.DataStoreReader.LessonStart.body.hash;

					//演技開始シーンへ移行
					KeyValuePair<string, object>[] arg = new KeyValuePair<string, object>[]
					{
						new KeyValuePair<string, object>("program_id", AppScene<AppSceneLessonUnitSel>.Instance.programId),
						new KeyValuePair<string, object>("lesson_id", AppScene<AppSceneLessonUnitSel>.Instance.lessonId)
					};
					AppSceneManager.Next(AppScreen.ScreenType.Acting_Lesson_Game, arg);

					MonoSingleton<AppUser>.Instance.RefreshStatus();
				});
			}
		}
		//開始しない場合元に戻る
		else
		{
			// Reached from the begin callback when no lesson was started. outAnimation then
			// restores the deck snapshot.
			outAnimation();
		}
	}
	/// <summary>
	/// リザルト演出開始
	/// </summary>
	private IEnumerator lessonResultStartAnimation()
	{
		// All result belts and lists must be set up before any gauge coroutine starts.
		yield return StartCoroutine(LessonSweepResultInit());
		App.Log("リザルト演出開始");
		bool wait = true;
		AnimatorHelper.Get(LessonSweepResult.instance.ctrlTitleAnimation).Play("In", delegate(GameObject go)
		{
			AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson06", null);
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlChrBeltSetAnimation).Play("In", delegate(GameObject go2)
			{
				wait = false;
			});
		});
		while (wait)
		{
			App.Log("アニメーション待ち");
			yield return null;
		}

		// Cleared again so a tap made during the entrance animation does not skip the gauges.
		_tapFlag = false;
		//影響度ゲージ伸ばす
		int unitChr_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList.Count;

		// Sprite list index 0 is not used. Slots 1 to 5 use end-flag index i - 1, which matches
		// the belt order in the result lists.
		for (int i = 1; i < unitChr_; i++)
		{
			//まず影響度を取得
			int cIntimacy_ = 0;
			//演出終了フラグを用意する
			_crossnesGaugeUpEndFlag.Add(false);
			//キャラごとに値を取得する
			switch (i)
			{
			case 4:
				cIntimacy_ = SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
				break;
			case 2:
				cIntimacy_ = SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
				break;
			case 1:
				cIntimacy_ = SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
				break;
			case 3:
				cIntimacy_ = SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
				break;
			case 5:
				cIntimacy_ = SysUser.GetIntimacy(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5.Value) - AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
				break;
			}
			// The five affinity gauges run in parallel with the exp gauge. The loop below waits
			// until all of them have set their end flags.
			StartCoroutine(crossenesGaugeUpCall(i - 1, i, cIntimacy_));
		}

		//影響度がたまった所で経験値を入れる処理
		StartCoroutine(expGaugeUpCall(unitChr_));

		while (!_expGaugeUpEndFlag || !_crossnesGaugeUpEndFlag[0] || !_crossnesGaugeUpEndFlag[1] || !_crossnesGaugeUpEndFlag[2] || !_crossnesGaugeUpEndFlag[3] || !_crossnesGaugeUpEndFlag[4])
		{
			while (_expGaugeUpEndFlag == false)
			{
				yield return 0;
			}

			while (_crossnesGaugeUpEndFlag[0] != true || _crossnesGaugeUpEndFlag[1] != true || _crossnesGaugeUpEndFlag[2] != true || _crossnesGaugeUpEndFlag[3] != true || _crossnesGaugeUpEndFlag[4] != true)
			{
				App.Log("親密度ゲージ伸びてる");
				yield return 0;
			}
			//以下の処理はレベルアップに変更が起きている場合に発生させる
			wait = true;

			//各レベルアップフラグによって処理をする（レベルが全部変化しなかった場合バグる可能性がある）
			if (_unitLevelUpFlag[3])
			{
				AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoAnimation).Play("Change", delegate(GameObject go)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson11");
					wait = false;
				});
				// The stats before use the level stored before the sweep, and the stats after use
				// the card's current level. Each label's own text is the format, with {0} and {1}
				// filled in.
				SysMaster.CardParamator beforeCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4.Value).specialtraining);
				SysMaster.CardParamator afterCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_4.Value).specialtraining);

				LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, beforeCardParamator_.comedy, afterCardParamator_.comedy);
				LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, beforeCardParamator_.action, afterCardParamator_.action);
				LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, beforeCardParamator_.serious, afterCardParamator_.serious);
			}

			if (_unitLevelUpFlag[1])
			{
				AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoAnimation).Play("Change", delegate(GameObject go)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson11");
					wait = false;
				});
				SysMaster.CardParamator beforeCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2.Value).specialtraining);
				SysMaster.CardParamator afterCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_2.Value).specialtraining);

                LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, beforeCardParamator_.comedy, afterCardParamator_.comedy);
                LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, beforeCardParamator_.action, afterCardParamator_.action);
                LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, beforeCardParamator_.serious, afterCardParamator_.serious);
			}

			if (_unitLevelUpFlag[0])
			{
				AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoAnimation).Play("Change", delegate(GameObject go)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson11");
					wait = false;
				});
                SysMaster.CardParamator beforeCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1.Value).specialtraining);
                SysMaster.CardParamator afterCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_1.Value).specialtraining);

                LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, beforeCardParamator_.comedy, afterCardParamator_.comedy);
                LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, beforeCardParamator_.action, afterCardParamator_.action);
                LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, beforeCardParamator_.serious, afterCardParamator_.serious);
			}

			if (_unitLevelUpFlag[2])
			{
				AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoAnimation).Play("Change", delegate(GameObject go)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson11");
					wait = false;
				});
                SysMaster.CardParamator beforeCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3.Value).specialtraining);
                SysMaster.CardParamator afterCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_3.Value).specialtraining);

                LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, beforeCardParamator_.comedy, afterCardParamator_.comedy);
                LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, beforeCardParamator_.action, afterCardParamator_.action);
                LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, beforeCardParamator_.serious, afterCardParamator_.serious);
			}

			if (_unitLevelUpFlag[4])
			{
				AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoAnimation).Play("Change", delegate(GameObject go)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson11");
					wait = false;
				});
                SysMaster.CardParamator beforeCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].chrLevel, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5.Value).specialtraining);
                SysMaster.CardParamator afterCardParamator_ = SysMaster.GetCardParamator(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].cardID, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5.Value).card_level, SysUser.GetCardObject(SysUser.Instance.u_deck_lesson[AppScene<AppSceneLessonUnitSel>.Instance.lessonUnitNumber].card_no_5.Value).specialtraining);

                LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelCoNum.GetComponent<UILabel>().text, beforeCardParamator_.comedy, afterCardParamator_.comedy);
                LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelAcNum.GetComponent<UILabel>().text, beforeCardParamator_.action, afterCardParamator_.action);
                LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text = System.String.Format(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlParamLabelSrNum.GetComponent<UILabel>().text, beforeCardParamator_.serious, afterCardParamator_.serious);
			}
			//レベルの全項目の値に差異が無ければwaitにfalseを代入する
			if (!(_unitLevelUpFlag[0] || _unitLevelUpFlag[1] || _unitLevelUpFlag[2] || _unitLevelUpFlag[3] || _unitLevelUpFlag[4]))
			{
				wait = false;
			}

			while (wait)
			{
				App.Log("アニメーション待ちaa");
				yield return 0;
			}

			// Set when any gauge crossed 100, 200 or 300. A reward notice is shown and must be
			// closed before the closing tap.
			if (_crossnesGaugeUpFlag)
			{
				wait = true;
				//レアキャラになったら影響度P＝最大になったからねって報酬出す１００００
				_appDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Reward, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1738), "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Po, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 919), delegate(GameObject obj)
				{
					App.Log(obj.name + "を押しました");
					_appDialog.Out(delegate (GameObject obj_2)
					{
						wait = false;
						Destroy(_appDialog.gameObject);
					});
				}, App.UI.Front, "LessonUnitSel");
				_appDialog.In(delegate(GameObject obj)
				              {
					App.Log("アニメ終了時のデリゲートが呼ばれました");
				});
				_appDialog.ui.GetComponent<UIDialogText>().label.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 1739);//Pを引き上げ終了ダイアログ

				while (wait)
				{
					yield return 0;
				}
			}

			AnimatorHelper.Get(((UnityEngine.Component)AppScene<AppSceneLessonUnitSel>.Instance.touchScreen.GetComponent<TouchScreen>().Anime).gameObject).Play("In", null, null);
			//タップエリアアクティブ化
			LessonUnitSelTapArea.instance.tapArea.gameObject.SetActive(true);

			_tapFlag = false;

			// Waits for a tap on the full-screen tap area, then slides the result out and brings
			// the lesson screen back.
			while (true)
			{
				//再タップを待つ
				if (_tapFlag)
				{
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson06");
					AnimatorHelper.Get(LessonSweepResult.instance.ctrlChrBeltSetAnimation).Play("Out", delegate(GameObject go)
					{
						AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson06");
						MonoSingleton<StaticMenu>.Instance.MenuOn();
						AnimatorHelper.Get(ctrlUnitAnimation).Play("On");
						AnimatorHelper.Get(ctrlStageAnimation).Play("On");
						LessonUnitSelTapArea.instance.tapArea.gameObject.SetActive(false);
						AnimatorHelper.Get(LessonSweepResult.instance.ctrlTitleAnimation).Play("Off");
					});
					break;
				}
				else
				{
					App.Log("タップ待ち");
				}
				yield return 0;
			}


			break;
		}
	}

	/// <summary>
	/// リザルト演出の初期化
	/// </summary>
	private IEnumerator LessonSweepResultInit()
	{
		//演出用の値をリセットする
		_tapFlag = false;
		// Every list is recreated, so a second sweep in the same visit starts with fresh flags and
		// levels.
		_crosenessList = new List<int>();
		_unitLevelUpFlag = new List<bool>();
		_unitNextAddLevel = new List<int>();
		_crossnesGaugeUpEndFlag = new List<bool>();
		_expGaugeUpEndFlag = false;
		_crossnesGaugeUpFlag = false;

		//キャラ画像を設定する
		LessonSweepResult.instance.ctrlCheBelt01CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].cardID), "LessonUnitSel");
		LessonSweepResult.instance.ctrlCheBelt02CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].cardID), "LessonUnitSel");
		LessonSweepResult.instance.ctrlCheBelt03CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].cardID), "LessonUnitSel");
		LessonSweepResult.instance.ctrlCheBelt04CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].cardID), "LessonUnitSel");
		LessonSweepResult.instance.ctrlCheBelt05CtrlChrImgChr.GetComponent<UITexture>().mainTexture = AppResourceManager.Load<Texture>(SysPath.GetCard20(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].cardID), "LessonUnitSel");
		yield return 0;

		//チームごとの配色を設定する
		for (int i = 1; i <= 5; i++)
		{
			// Team types 5 and 6 show as 1, 7 as 2, 8 as 3 and 9 as 4. The colour index is team -
			// 1, so team 3 uses index 2.
			int teamType_ = SysMaster.GetCharaObjectFromCardID(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID).team_type;
			if (teamType_ == 5)
			{
				teamType_ = 1;
			}
			if (teamType_ == 6)
			{
				teamType_ = 1;
			}
			if (teamType_ == 7)
			{
				teamType_ = 2;
			}
			if (teamType_ == 8)
			{
				teamType_ = 3;
			}
			if (teamType_ == 9)
			{
				teamType_ = 4;
			}
			switch (i)
			{
			case 4:
				LessonSweepResult.instance.ctrlCheBelt01CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonSweepResult.instance.ctrlCheBelt01CtrlChrBase.GetComponent<UISprite>().spriteName, teamType_);
				LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamType_ - 1;
				LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamType_ - 1;
				break;
			case 2:
				LessonSweepResult.instance.ctrlCheBelt02CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonSweepResult.instance.ctrlCheBelt02CtrlChrBase.GetComponent<UISprite>().spriteName, teamType_);
				LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamType_ - 1;
				LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamType_ - 1;
				break;
			case 1:
				LessonSweepResult.instance.ctrlCheBelt03CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonSweepResult.instance.ctrlCheBelt03CtrlChrBase.GetComponent<UISprite>().spriteName, teamType_);
				LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamType_ - 1;
				LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamType_ - 1;
				break;
			case 3:
				LessonSweepResult.instance.ctrlCheBelt04CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonSweepResult.instance.ctrlCheBelt04CtrlChrBase.GetComponent<UISprite>().spriteName, teamType_);
				LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamType_ - 1;
				LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamType_ - 1;
				break;
			case 5:
				LessonSweepResult.instance.ctrlCheBelt05CtrlChrBase.GetComponent<UISprite>().spriteName = endStringRemove(LessonSweepResult.instance.ctrlCheBelt05CtrlChrBase.GetComponent<UISprite>().spriteName, teamType_);
				LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelByname.GetComponent<UILabelColorContainer>().ApplyColorIndex = teamType_ - 1;
				LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelBynameBase.GetComponent<WidgetColorContainer>().ApplyColorIndex = teamType_ - 1;
				break;
			}
		}

		//二つ名とキャラ名を設定する
		LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].chrByName + "】";
		LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].chrByName + "】";
		LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].chrByName + "】";
		LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].chrByName + "】";
		LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelByname.GetComponent<UILabel>().text = "【" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].chrByName + "】";
		LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].chrName;
		LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].chrName;
		LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].chrName;
		LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].chrName;
		LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlNameLabelName.GetComponent<UILabel>().text = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].chrName;
		yield return 0;

		//ユニットの並び順でオブジェクトを格納する
		_ctrlClosenessLabelInfo.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelInfo);
		_ctrlClosenessLabelInfo.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelInfo);
		_ctrlClosenessLabelInfo.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelInfo);
		_ctrlClosenessLabelInfo.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelInfo);
		_ctrlClosenessLabelInfo.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelInfo);
		yield return 0;

		_ctrlLevelLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelSMax);
		_ctrlLevelLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelSMax);
		_ctrlLevelLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelSMax);
		_ctrlLevelLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelSMax);
		_ctrlLevelLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelSMax);
		yield return 0;

		_ctrlClosenessLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelSMax);
		_ctrlClosenessLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelSMax);
		_ctrlClosenessLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelSMax);
		_ctrlClosenessLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelSMax);
		_ctrlClosenessLabelSMax.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelSMax);
		yield return 0;

		_ctrlLevelLabelLevelNum.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelLevelNum);
		_ctrlLevelLabelLevelNum.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelLevelNum);
		_ctrlLevelLabelLevelNum.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelLevelNum);
		_ctrlLevelLabelLevelNum.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelLevelNum);
		_ctrlLevelLabelLevelNum.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelLevelNum);
		yield return 0;

		_ctrlLevelLabelExp.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelLabelExp);
		_ctrlLevelLabelExp.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelLabelExp);
		_ctrlLevelLabelExp.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelLabelExp);
		_ctrlLevelLabelExp.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelLabelExp);
		_ctrlLevelLabelExp.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelLabelExp);
		yield return 0;

		_ctrlLevelGauge.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlLevelGauge);
		_ctrlLevelGauge.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlLevelGauge);
		_ctrlLevelGauge.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlLevelGauge);
		_ctrlLevelGauge.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlLevelGauge);
		_ctrlLevelGauge.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlLevelGauge);
		yield return 0;

		_ctrlClosenessLabelClosenessNum.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessLabelClosenessNum);
		_ctrlClosenessLabelClosenessNum.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessLabelClosenessNum);
		_ctrlClosenessLabelClosenessNum.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessLabelClosenessNum);
		_ctrlClosenessLabelClosenessNum.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessLabelClosenessNum);
		_ctrlClosenessLabelClosenessNum.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessLabelClosenessNum);
		yield return 0;

		List<GameObject> gauge03List_ = new List<GameObject>();
		gauge03List_.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01);
		gauge03List_.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02);
		gauge03List_.Add(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03);
		_ctrlClosenessGauge.Add(gauge03List_);
		List<GameObject> gauge02List_ = new List<GameObject>();
		gauge02List_.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01);
		gauge02List_.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02);
		gauge02List_.Add(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03);
		_ctrlClosenessGauge.Add(gauge02List_);
		List<GameObject> gauge04List_ = new List<GameObject>();
		gauge04List_.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01);
		gauge04List_.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02);
		gauge04List_.Add(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03);
		_ctrlClosenessGauge.Add(gauge04List_);
		List<GameObject> gauge01List_ = new List<GameObject>();
		gauge01List_.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01);
		gauge01List_.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02);
		gauge01List_.Add(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03);
		_ctrlClosenessGauge.Add(gauge01List_);
		List<GameObject> gauge05List_ = new List<GameObject>();
		gauge05List_.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01);
		gauge05List_.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02);
		gauge05List_.Add(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03);
		_ctrlClosenessGauge.Add(gauge05List_);

		for (int i = 1; i <= 5; i++)
		{
			_unitLevelUpFlag.Add(false);
			_unitNextAddLevel.Add(0);
		}

		//獲得経験値を取得する
		Comm.Core.Api.GenericObjects.Master.MProgramLesson.MProgramLessonObject programLessonMasterObject = SysMaster.GetProgramLessonObject(AppScene<AppSceneLessonUnitSel>.Instance.programId, AppScene<AppSceneLessonUnitSel>.Instance.lessonId);
		// The exp added to each member here is the lesson's need_lp value.
		_addExpValue = (uint)programLessonMasterObject.need_lp;

		int unitChr_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList.Count;
		for (int i = 1; i < unitChr_; i++)
		{
			//最大レベルでなければSマークを隠す
			if (AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrLevel < SysMaster.GetCardMaxLevel(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID))
			{
				_ctrlLevelLabelSMax[i - 1].SetActive(false);
			}
			// 300 is the affinity value that shows the S mark.
			if (AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue < 300)
			{
				_ctrlClosenessLabelSMax[i - 1].SetActive(false);
			}
			_ctrlLevelLabelLevelNum[i - 1].GetComponent<UILabel>().text = "[323232FF]" + AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrLevel.ToString();
			string expText_ = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 2711), _addExpValue);
			_ctrlLevelLabelExp[i - 1].GetComponent<UILabel>().text = expText_;

			//経験値ゲージの初期値を設定する
			uint levelTotalExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID);
			uint nextLevelTotalExp_ = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrLevel + 1, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID);
			uint cardNextLevelExp_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].chrExp);
			// The gauge shows the share of the current level already earned. For example, with
			// level totals 100 and 160 and 20 exp still needed, it shows (60 - 20) / 60 = 0.67.
			_ctrlLevelGauge[i - 1].GetComponent<UISprite>().fillAmount = (float)(nextLevelTotalExp_ - levelTotalExp_ - cardNextLevelExp_) / (float)(nextLevelTotalExp_ - levelTotalExp_);

			//親密度ゲージの初期値を設定する
			int intimacy_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].crosenessValue;
			int intimacyMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[i].cardID);
			switch (i)
			{
			case 4:
				SysUser.SetIntimacy(intimacy_, intimacyMax_,
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
				                    true);
				break;
			case 2:
				SysUser.SetIntimacy(intimacy_, intimacyMax_,
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
				                    true);
				break;
			case 1:
				SysUser.SetIntimacy(intimacy_, intimacyMax_,
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
				                    true);
				break;
			case 3:
				SysUser.SetIntimacy(intimacy_, intimacyMax_,
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
				                    true);
				break;
			case 5:
				SysUser.SetIntimacy(intimacy_, intimacyMax_,
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
				                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>(),
				                    true);
				break;
			}

			//アニメーションを初期状態に戻す
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt04CtrlLevelUpAnimation).Play("Off");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt02CtrlLevelUpAnimation).Play("Off");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt01CtrlLevelUpAnimation).Play("Off");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt03CtrlLevelUpAnimation).Play("Off");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt05CtrlLevelUpAnimation).Play("Off");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt04CtrlInfoAnimation).Play("Before");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt02CtrlInfoAnimation).Play("Before");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt01CtrlInfoAnimation).Play("Before");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt03CtrlInfoAnimation).Play("Before");
			AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt05CtrlInfoAnimation).Play("Before");

			_ctrlClosenessLabelClosenessNum[i - 1].GetComponent<UILabel>().text = intimacy_ + "/" + intimacyMax_;
			// A card already at its maximum shows the S mark from the start.
			if (intimacy_ >= intimacyMax_)
			{
				_ctrlClosenessLabelSMax[i - 1].SetActive(true);
			}
			_ctrlClosenessLabelInfo[i - 1].SetActive(false);
			yield return 0;
		}
	}

	/// <summary>
	/// クローズ演出のコール用
	/// </summary>
	/// <param name="unitChrNumber_"></param>
	/// <param name="addValue_"></param>
	/// <returns></returns>
	private IEnumerator crossenesGaugeUpCall(int number_, int unitChrNumber_, int addValue_)
	{
		//現在のクローズ値から最大値を判定する
		int cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].crosenessValue;
		int cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
		int cont = 1;
		// Adds affinity one point per frame and stops at the card's maximum. For example, a card
		// at 95 of 100 that gains 10 stops after 5 points.
		while (addValue_ >= cont)
		{
			//もしMAXに達していたら以下の処理
			if (cIntiMax_ < (cInti_ + cont))
			{
				break;
			}
			crossenesGaugeUp(number_, unitChrNumber_, cont);
			cont++;
			//処理をスキップしていたら以下の処理を行う
			if (_tapFlag == true)
			{
				int cont2 = 0;
				while (cont2 < addValue_)
				{
					//もしMAXに達していたら以下の処理
					if (cIntiMax_ <= (cInti_ + cont2))
					{
						break;
					}
					cont2++;
				}
				// skipFlag true crosses thresholds without the sound effect.
				crossenesGaugeUp(number_, unitChrNumber_, cont2, true);
				break;
			}
			else
			{
				yield return 0;
			}
		}

		_crossnesGaugeUpEndFlag[number_] = true;
	}

	/// <summary>
	/// 影響度増やす処理(余ったらこっち読まれない)
	/// </summary>
	/// <param name="number_"></param>
	/// <param name="unitChrNumber_"></param>
	/// <param name="addValue_"></param>
	private void crossenesGaugeUp(int number_, int unitChrNumber_, int addValue_, bool skipFlag_ = false)
	{
		App.Log("!$unitChrNumber_ : " + unitChrNumber_);

		//現在のクローズ値から最大値を判定する
		int cInti_ = 0;
		int cIntiMax_ = 0;
		int cAllNowCloseness_ = 0;
		switch (unitChrNumber_)
		{
		case 4:
			cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[4].crosenessValue;
			cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
			cAllNowCloseness_ = cInti_ + addValue_;
			SysUser.SetIntimacy(cAllNowCloseness_, cIntiMax_,
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt01CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>()
								,false);
			break;
		case 2:
			cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[2].crosenessValue;
			cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
			cAllNowCloseness_ = cInti_ + addValue_;
			SysUser.SetIntimacy(cAllNowCloseness_, cIntiMax_,
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt02CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>()
								,false);
			break;
		case 1:
			cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[1].crosenessValue;
			cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
			cAllNowCloseness_ = cInti_ + addValue_;
			SysUser.SetIntimacy(cAllNowCloseness_, cIntiMax_,
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt03CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>()
								,false);
			break;
		case 3:
			cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[3].crosenessValue;
			cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
			cAllNowCloseness_ = cInti_ + addValue_;
			SysUser.SetIntimacy(cAllNowCloseness_, cIntiMax_,
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt04CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>()
								,false);
			break;
		case 5:
			cInti_ = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[5].crosenessValue;
			cIntiMax_ = SysMaster.GetIntimacyMax_01(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[unitChrNumber_].cardID);
			cAllNowCloseness_ = cInti_ + addValue_;
			SysUser.SetIntimacy(cAllNowCloseness_, cIntiMax_,
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGauge03.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase01.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase02.GetComponent<UISprite>(),
			                    LessonSweepResult.instance.ctrlCheBelt05CtrlInfoCtrlClosenessGaugeBase03.GetComponent<UISprite>()
								,false);
			break;
		}


		//既に最大値なら最大値を表示値にする
		if (cInti_ >= cIntiMax_)
		{
			cAllNowCloseness_ = cIntiMax_;
		}
		else
		{
			App.Log("ぞうか");
			if (skipFlag_)
			{
				//100、200、300を超えた瞬間
				if ((cInti_ < 100) && (cAllNowCloseness_ >= 100))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
				}
				else if ((cInti_ < 200) && (cAllNowCloseness_ >= 200))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
				}
				else if ((cInti_ < 300) && (cAllNowCloseness_ >= 300))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
				}

			}
			else
			{
				//100、200、300で引っかかったら以下の処理
				if ((cInti_ < 100) && (cAllNowCloseness_ >= 100))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson07");
				}
				else if ((cInti_ < 200) && (cAllNowCloseness_ >= 200))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson07");
				}
				else if ((cInti_ < 300) && (cAllNowCloseness_ >= 300))
				{
					_crossnesGaugeUpFlag = true;
					_ctrlClosenessLabelInfo[number_].SetActive(true);
					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson07");
				}
			}
			//値を代入する
			_ctrlClosenessLabelClosenessNum[number_].GetComponent<UILabel>().text = cAllNowCloseness_ + "/" + cIntiMax_;
		}

		//最大値に達していたらSマークを表示する
		if (cAllNowCloseness_ >= cIntiMax_)
		{
			_ctrlClosenessLabelSMax[number_].SetActive(true);
		}
	}

	/// <summary>
	/// アニメーションコール
	/// </summary>
	private IEnumerator expGaugeUpCall(int count_)
	{
		uint num = 0;
		uint num2 = 1;

		// num2 grows by one each frame, so the bar fills one exp point per frame, for _addExpValue
		// passes.
		while (this._addExpValue > num)
		{
			//回数分回している箇所で更新させる
			for (int cont = 1; cont < count_; cont++)
			{
				uint num3 = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID);
				uint num4 = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel + 1, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID);
				uint cardNextLevelExp_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrExp);
				uint num6 = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrExp + cardNextLevelExp_;
				int unitNumber_ = cont - 1;
				expGaugeUp(_ctrlLevelGauge[unitNumber_], unitNumber_, num2, num4 - num3 - cardNextLevelExp_, num4 - num3);
			}
			yield return 0;

			num = num2;
			num2++;

			//スキップしていたら最終値まで一気に反映する
			if (_tapFlag)
			{
				for (int cont = 1; cont < count_; cont++)
				{
					uint num3 = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID);
					uint num4 = SysMaster.GetLevelTotalExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel + 1, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID);
					uint cardNextLevelExp_ = SysMaster.GetCardNextLevelExp(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].cardID, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrExp);
					uint num6 = AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[cont].chrExp + cardNextLevelExp_;
					int unitNumber_ = cont - 1;
					expGaugeUp(_ctrlLevelGauge[unitNumber_], unitNumber_, this._addExpValue, num4 - num3 - cardNextLevelExp_, num4 - num3, true);
				}
				break;
			}
		}

		_expGaugeUpEndFlag = true;
	}

	/// <summary>
	/// 経験値増加演出
	/// </summary>
	/// <param name="obj_"></param>
	/// <param name="number_"></param>
	/// <param name="addValue_"></param>
	/// <param name="nextLevelExp_"></param>
	/// <param name="nextBaseExp_"></param>
	private void expGaugeUp(GameObject obj_, int number_, uint addValue_, uint nextLevelExp_, uint nextBaseExp_, bool skipFlag_ = false)
	{
		//最大レベルならループ処理に行かせない
		if (AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel + _unitNextAddLevel[number_] < SysMaster.GetCardMaxLevel(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].cardID))
		{
			// For example, with 40 exp earned in a level of 60, adding 90 gives 130 / 60 = 2.17,
			// which means two levels up and 0.17 of the bar left.
			float fillAmount = (float)(nextLevelExp_ + addValue_)/(float)nextBaseExp_;

			//スキップしていた場合には以下の処理
			if (skipFlag_)
			{
				fillAmount = (float)(nextLevelExp_ + addValue_)/(float)nextBaseExp_;
				App.Log("Skip fillAmount : " + fillAmount);
				int conter_ = 0;
				// Each whole bar counts as one level. The level-up animation and sound play only
				// the first time for this member.
				while (fillAmount >= 1)
				{
					
					//フラグが立っていなかったらレベルアップのアニメーションに入る
					if (!_unitLevelUpFlag[number_])
					{
						//各ユニットアニメーションを入れる
						switch (number_)
						{
						case 0:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt03CtrlLevelUpAnimation).Play("In");
							break;
						case 1:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt02CtrlLevelUpAnimation).Play("In");
							break;
						case 2:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt04CtrlLevelUpAnimation).Play("In");
							break;
						case 3:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt01CtrlLevelUpAnimation).Play("In");
							break;
						case 4:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt05CtrlLevelUpAnimation).Play("In");
							break;
						}
						_unitLevelUpFlag[number_] = true;
						AppScene<AppSceneLesson>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
					}

					fillAmount -= 1;
					conter_ ++;
				}
				if(conter_ != 0)
				{
					string levelTmp = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 2696), AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel + conter_);
					_ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = levelTmp;
				}
			}
			else //次のレベルに行くほど経験値バー減る処理///////
			{
				//100パーセントつまり、次のレベルに行ったら以下の処理を行う
				if (fillAmount >= 1)
				{
					string levelTmp = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.LessonMain, 2696), AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel, AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel + _unitNextAddLevel[number_]);
					_ctrlLevelLabelLevelNum[number_].GetComponent<UILabel>().text = levelTmp;
					//100％減らす
					fillAmount -= 1;

					//フラグが立っていなかったらレベルアップのアニメーションに入る
					if (!_unitLevelUpFlag[number_])
					{
						_unitNextAddLevel[number_]++;

						//各ユニットアニメーションを入れる
						switch (number_)
						{
						case 0:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt03CtrlLevelUpAnimation).Play("In");
							break;
						case 1:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt02CtrlLevelUpAnimation).Play("In");
							break;
						case 2:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt04CtrlLevelUpAnimation).Play("In");
							break;
						case 3:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt01CtrlLevelUpAnimation).Play("In");
							break;
						case 4:
							AnimatorHelper.Get(LessonSweepResult.instance.ctrlCheBelt05CtrlLevelUpAnimation).Play("In");
							break;
						}

						_unitLevelUpFlag[number_] = true;
					}

					AppScene<AppSceneLessonUnitSel>.Instance.lessonSeCueSheet.playSe("se_Lesson03");
				}
			}
			obj_.GetComponent<UISprite>().fillAmount = fillAmount;
			//もしもレベル最大値とレベル参照数が一致した場合は以下の処理
			if (AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].chrLevel + _unitNextAddLevel[number_] == SysMaster.GetCardMaxLevel(AppScene<AppSceneLessonUnitSel>.Instance.unitChrSpriteDecalList[number_ + 1].cardID))
			{
				//SmaxUI表示させて
				_ctrlLevelLabelSMax[number_].SetActive(true);
				//ゲージを満タンにする
				_ctrlLevelGauge[number_].GetComponent<UISprite>().fillAmount = 1;
			}
		}
	}
}
