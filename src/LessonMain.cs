/*
 * Sets up the lesson screen and hands off to the next event scene. On Start, lessonInit picks the
 * title and memo text from fixed strings, based on the program type and on whether this is a
 * resumed lesson. It then wires the tap, auto-scroll and menu handlers. Next it fills the
 * experience, tension, remaining-lesson and closeness fields, either from the resume payload
 * (resumeSetUp) or from the user's status (lessonStartSetUp). lessonUIGaugeInit turns those shared
 * fields into gauge fills and header digits through headerNumListTexChange, after which one of two
 * intro coroutines starts. inNaviDelegate later opens the balloon and starts the main loop, and
 * eventSceneNext routes a scene type to its destination.
 */
using UnityEngine;
using System.Collections.Generic;
using PrideRia;
using Comm.Core.Api.GenericObjects;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// レッスンメイン
/// </summary>
public partial class LessonMain : MonoBehaviour {
    public GameObject ctrlTitleAnimation;
    public UILabel ctrlTitleLabelTitle;
    public GameObject ctrlInfoAnimation;
    public UISprite ctrlInfoLessonNum1;
    public UISprite ctrlInfoLessonNum2;
    public UISprite ctrlInfoExpNum1;
    public UISprite ctrlInfoExpNum2;
    public UISprite ctrlInfoExpNum3;
    public GameObject ctrlInfoCtrlExpGauge;
    public GameObject ctrlInfoCtrlTensionAnimation;
    public GameObject ctrlInfoCtrlTensionGauge01Animation;
    public GameObject ctrlInfoCtrlTensionGauge02Animation;
    public GameObject ctrlInfoCtrlTensionGauge03Animation;
    public GameObject ctrlInfoCtrlTensionGauge04Animation;
    public GameObject ctrlInfoCtrlTensionGauge05Animation;
    public UISprite ctrlInfoCtrlTensionGauge01;
    public UISprite ctrlInfoCtrlTensionGauge02;
    public UISprite ctrlInfoCtrlTensionGauge03;
    public UISprite ctrlInfoCtrlTensionGauge04;
    public UISprite ctrlInfoCtrlTensionGauge05;
    public GameObject ctrlInfoCtrlMasterGauge01Animation;
    public GameObject ctrlInfoCtrlMasterGauge01;
    public GameObject ctrlInfoCtrlMasterGauge02Animation;
    public GameObject ctrlInfoCtrlMasterGauge02;
    public GameObject ctrlInfoCtrlMasterGauge03Animation;
    public GameObject ctrlInfoCtrlMasterGauge03;
    public GameObject ctrlInfoBtnAuto;
    public GameObject ctrlInfoBtnAutoBase;
    public GameObject ctrlInfoBtnMenu;
    public GameObject ctrlInfoBtnMenuBase;
    public GameObject ctrlDrop;
    public GameObject ctrlDropIcon;
    public GameObject ctrlPop;
    public UISprite ctrlPopBase;
    public GameObject ctrlStartAnimation;
    public UILabel ctrlStartLabelTitle;
    public UILabel ctrlStartLabelName;
    public PrideRia.WidgetColorContainer ctrlStartBaseColor;
    public GameObject ctrlCutinAnimation;
    public GameObject ctrlBallonAnimation;
    public UILabel ctrlBallonLabelText;
    public PrideRia.UILabelColorContainer ctrlBallonLabelTextColor;
    public UISprite ctrlBallonBaseColor;
    public GameObject ctrlMemoAnimation;
    public GameObject ctrlMemoTurnAnimation;
    public UITexture ctrlMemoRaffiti;
    public UITexture ctrlMemoRaffiti2;
    public UILabel ctrlMemoLabelText01;
    public UILabel ctrlMemoLabelText02;
    public UILabel ctrlMemoLabelText03;
    public UILabel ctrlMemoLabelText04;
    public UILabel ctrlMemoLabelText05;
    public UILabel ctrlMemoLabelText06;
    public UISprite ctrlMemoChgtxtBase;
    public GameObject ctrlNumMaster;
    public GameObject ctrlNumMaster1;
    public GameObject ctrlNumMaster2;
    public GameObject ctrlNumMaster3;
    public GameObject ctrlNumRank;
    public GameObject ctrlNumRank1;
    public GameObject ctrlNumRank2;
    public GameObject ctrlNumRank3;
    public GameObject ctrlNumExp;
    public GameObject ctrlNumExp1;
    public GameObject ctrlNumExp2;
    public GameObject ctrlNumExp3;
    public GameObject ctrlNumLesson;
    public GameObject ctrlNumLesson1;
    public GameObject ctrlNumLesson2;

    /// <summary>
    /// Digit slots for each header counter, filled in lessonInit with element 0 as the ones place;
    /// headerNumListTexChange rewrites their sprite names and visibility.
    /// </summary>
    private List<GameObject> _expNumObjList;
    private List<GameObject> _lessonNumObjList;
    private List<GameObject> _rankNumObjList;
    private List<GameObject> _masterNumObjList;
    private UIDialog _appDialog;
    private UIDialog _app2ndDialog;
    private UIDialogRankUp _rankUpDialog;
    /// <summary>
    /// 途中経過格納リスト
    /// </summary>
    private List<int> _logPerformanceList = new List<int>();
    /// <summary>
    /// 複数人の会話用リスト
    /// </summary>
    private List<List<string>> _multiLogList = new List<List<string>>();
    /// <summary>
    /// 現在のログカウント
    /// </summary>
    private int _lessonLogCount;
    /// <summary>
    /// 現在のログ表示カウント
    /// </summary>
    private int _displayLogCount;
    /// <summary>
    /// プレイヤーランク
    /// </summary>
    private int _playerRank;
    /// <summary>
    /// ドロップしたカード数
    /// </summary>
    private int _dropCardCount;
    /// <summary>
    /// ドロップしたアイテム数
    /// </summary>
    private int _dropItemCount;
    /// <summary>
    /// アイテムドロップフラグ
    /// </summary>
    private bool _itemDropFlag;
    /// <summary>
    /// バルーンアニメンションフラグ
    /// </summary>
    private bool _ballonAnimationFlag;
    /// <summary>
    /// レッスンイベントシーンタイプ
    /// </summary>
    private int _eventSceneType;
    /// <summary>
    /// ログスクロール一時停止フラグ
    /// </summary>
    private bool _logScrollStopFlag;
    /// <summary>
    /// オートスクロールフラグ
    /// </summary>
    private bool _autoScrollFlag;
    /// <summary>
    /// 次へ行くフラグ
    /// </summary>
    private bool _tapFlag;
    /// <summary>
    /// エラーフラグ
    /// </summary>
    private bool _errorFlag;
    /// <summary>
    /// 登場キャラクター数
    /// </summary>
    private int _sileInChrNumber;
    /// <summary>
    /// レッスン残回数
    /// </summary>
    private int _myRestLessonValue;
    /// <summary>
    /// レッスン終了残回数
    /// </summary>
    private int _lessonEndValue;
    /// <summary>
    /// 自分の経験値情報
    /// </summary>
    private long _myExpValue;
    /// <summary>
    /// 自分の経験値最大値
    /// </summary>
    private long _myExpLimitValue;
    /// <summary>
    /// 自分のテンション値
    /// </summary>
    private int _myTensionValue;
    /// <summary>
    /// 自分のテンションゲージレベル
    /// </summary>
    private int _myTensionGaugeLevel;
    /// <summary>
    /// グラフィッティ番号
    /// </summary>
    private int graffitiNumber;
    /// <summary>
    /// キャラクター親密度値リスト
    /// </summary>
    private List<int> _crosenessList = new List<int>();
    /// <summary>
    /// キャラクター親密度情報ラベルリスト
    /// </summary>
    private List<GameObject> _ctrlClosenessLabelInfo = new List<GameObject>();
    /// <summary>
    /// ユニットレベル情報ラベル（S表記）リスト
    /// </summary>
    private List<GameObject> _ctrlLevelLabelSMax = new List<GameObject>();
    /// <summary>
    /// キャラクター情報ラベル（S表記）リスト
    /// </summary>
    private List<GameObject> _ctrlClosenessLabelSMax = new List<GameObject>();
    /// <summary>
    /// ユニットレベル情報ラベル（レベル値）リスト
    /// </summary>
    private List<GameObject> _ctrlLevelLabelLevelNum = new List<GameObject>();
    /// <summary>
    /// ユニットレベル情報ラベル（経験値値）リスト
    /// </summary>
    private List<GameObject> _ctrlLevelLabelExp = new List<GameObject>();
    /// <summary>
    /// ユニットレベルゲージリスト
    /// </summary>
    private List<GameObject> _ctrlLevelGauge = new List<GameObject>();
    /// <summary>
    /// キャラクター情報ラベル（親密度値）リスト
    /// </summary>
    private List<GameObject> _ctrlClosenessLabelClosenessNum = new List<GameObject>();
    /// <summary>
    /// キャラクター情報ゲージリスト
    /// </summary>
    private List<List<GameObject>> _ctrlClosenessGauge = new List<List<GameObject>>();
    /// <summary>
    /// 親密度ゲージアップ値
    /// </summary>
    private uint _addExpValue;
    /// <summary>
    /// ユニットキャラクタレベルアップフラグ
    /// </summary>
    private List<bool> _unitLevelUpFlag = new List<bool>();
    /// <summary>
    /// ユニットキャラクターネクストアドオンレベル値
    /// </summary>
    private List<int> _unitNextAddLevel = new List<int>();
    /// <summary>
    /// 親密度ゲージアップ終了フラグ
    /// </summary>
    private List<bool> _crossnesGaugeUpEndFlag = new List<bool>();
    /// <summary>
    /// 経験値ゲージアップ終了フラグ
    /// </summary>
    private bool _expGaugeUpEndFlag;
    /// <summary>
    /// 親密度ゲージアップフラグ
    /// </summary>
    private bool _crossnesGaugeUpFlag;

    /// <summary>
    /// 速度
    /// </summary>
    private float speed {
        get {
            // Doubles the value while auto-scroll is on: 0.6f with the auto button active, 0.3f
            // otherwise.
            return _autoScrollFlag ? 0.6f : 0.3f;
        }
    }

    /// <summary>
    /// 末尾文字列削除
    /// </summary>
    /// <param name="str_">String_.</param>
    private string endStringRemove(string str_, int color_)
    {
        // 文字列を最後のみ削除
        str_ = str_.Substring(0, str_.Length - 1);
        // 文字列の最後に色の番号挿入
        str_ = str_.Insert(str_.Length, color_.ToString());
        // 処理が終わった文字列を返す
        return str_;
    }

    /// <summary>
    /// グラフィッティテクスチャパス取得
    /// </summary>
    /// <param name="number_">Number.</param>
    private string getGraffitiPath(int number_)
    {
        // Zero-pads the number to at least two digits inside a fixed folder path, e.g. 5 gives
        // "Img/Graffiti/Graffiti_05.png" and 123 gives "Graffiti_123.png".
        string path;
        path = string.Format("Img/Graffiti/Graffiti_{0:00}.png", number_);
        return path;
    }

    /// <summary>
    /// ヘッダー部数値テクスチャ切り替え
    /// </summary>
    /// <param name="list_">List_.</param>
    /// <param name="number_">Number.</param>
    private void headerNumListTexChange(List<GameObject> list_, long number_, GameObject obj_ = null)
    {
        // リスト数
        int listCount = list_.Count;
        // 数字の桁数
        int digit = number_.ToString().Length;
        // 表示桁数算出の際に利用する足し値
        int checkDigit = 1;
        // 足し値用変数
        int addValue = 0;

        // Walks every slot, hiding it first, then shows only the slots needed for the number's
        // digits, writing the lowest digit first: for 57 in a three-slot list, slot 0 ends in 7,
        // slot 1 in 5 (checkDigit 1 then 10), and slot 2 stays hidden. Indexes 3 and 7 never get a
        // digit. When the loop reaches them, they are shown once the number has at least 4 or 8
        // digits, and addValue grows so later slots still cover every digit. The lists built in
        // lessonInit have only two or three slots, so that branch is not reached for them. Each
        // sprite name must be non-empty, because endStringRemove cuts off its last character.
        for (int i = 0; i < listCount; i++) {
            // リスト内の0番目まで繰り返し行う
            list_[i].SetActive(false);
            // 表示非表示切り替え(GROUP1)
            if (i == 3 || i == 7) {
                // 4桁　もしくは　8桁の場合（3番目の配列・７番目の配列）
                // 表示非表示切り替え(GROUP2)
                if (digit >= 4) {
                    // 4桁以上の場合（桁数が足りないテクスチャを非表示にするため切り替え頻度は少ない）
                    // 非表示にさせてる点に色を表示する
                    list_[3].SetActive(true);
                    // 表示切り替え表示桁数を＋加算する
                    addValue++;
                }
                // 表示非表示切り替え(GROUP2)
                if (digit >= 8) {
                    // 8桁以上の場合（桁数が足りないテクスチャを非表示にするため切り替え頻度は少ない）
                    // 非表示にさせてる点に色を表示する
                    list_[7].SetActive(true);
                    // 表示切り替え表示桁数を＋加算する
                    addValue++;
                }
            // GROUP1　条件
            } else if (i < (digit + addValue)) {
                // 受け取った数値の合計桁数以下
                // 変数を空にする
                string path = "";
                // 表示数値を判定し、Path格納する
                path = endStringRemove(list_[i].GetComponent<UISprite>().spriteName, (int)((number_ / checkDigit) % 10));
                // 処理した結果を表示する
                list_[i].GetComponent<UISprite>().spriteName = path;
                // 今回の処理が終わったオブジェクトを表示させる
                list_[i].SetActive(true);
                // 表示桁数の加算
                checkDigit *= 10;
            }
        }
        // 引数があるか確認
        if (obj_ != null) {
            // タブレーアウトに更新を入れる
            obj_.GetComponent<UITable>().Reposition();
        }
    }

    /// <summary>
    /// Unity calls Start once before the first frame, so every handler and setup step in lessonInit
    /// runs once per enabled component.
    /// </summary>
    void Start()
    {
        lessonInit();
    }

    /// <summary>
    /// レッスン-初期設定
    /// </summary>
    public void lessonInit()
    {
        // Switched on at entry; the auto-scroll handler below turns it off or on again in step
        // with _autoScrollFlag.
        AppIdleTimerDisabled.On();
        // タイトルラベル
        string TitleTxt = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 1430);
        // If no program row exists, the default title (string 1430) is kept; only performance and
        // tutorial-performance programs switch it to string 4409.
        MProgram.MProgramObject program = SysMaster.GetProgramObject (AppScene<AppSceneLesson>.Instance.programId);
        if (program != null) {
            if (program.program_type == ProgramType.Performance || program.program_type == ProgramType.TutorialPerformance) {
                TitleTxt = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 4409);
            }
        }
        Sys.GetFixedString(ctrlTitleLabelTitle);
        ctrlTitleLabelTitle.text = TitleTxt;
        // プログラム情報取得
        MProgramLesson.MProgramLessonObject lessonInfo = SysMaster.GetProgramLessonObject (AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
        // レッスン名
        string lessonName = SysString.GetD_Lesson (lessonInfo.lesson_name_id);
        // レッスン終了回数
        _lessonEndValue = lessonInfo.max_lesson_count;
        // ユニット名
        ctrlStartLabelName.text = Sys.GetFixedString(ctrlStartLabelName, FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.Cmn, 38), lessonName);
        // タイトルラベル
        ctrlStartLabelTitle.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 1424);
        // アニメーション終了時のタイトルの背景色
        ctrlStartBaseColor.ApplyColorIndex = 0;
        // イベントメモの内容を切り替え
        if (AppScene<AppSceneLesson>.Instance.lessonReturnFlag) {
            // レッスンメモの内容を切り替え
            if (AppScene<AppSceneLesson>.Instance.LessonResume.body.lesson_adv_flag == 1 &&  
                AppScene<AppSceneLesson>.Instance.LessonResume.body.lesson_adv_event_info != null) {
                // 定形文字列取得(2715)
                ctrlMemoLabelText01.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 2715);
                // Set only when resuming with the adventure flag at 1 and its event info present;
                // eventSceneNext sends types 1 and 2 to nextShortStory.
                _eventSceneType = 1;
            } else if (AppScene<AppSceneLesson>.Instance.LessonResume.body.special_lesson_adv_flag == 1 &&  
                       AppScene<AppSceneLesson>.Instance.LessonResume.body.special_lesson_adv_event_info != null) {
                // 定形文字列取得(レッスンメモ部分：3434)
                ctrlMemoLabelText01.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 3434);
                // The special-lesson adventure is checked only after the regular one fails, so the
                // regular event wins when both flags are 1.
                _eventSceneType = 2;
            } else {
                // 定形文字列取得(レッスンメモ部分：2714)
                ctrlMemoLabelText01.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 2714);
            }
        } else {
            // A fresh (non-resumed) lesson always shows memo string 1854, and _eventSceneType
            // keeps its current value.
            ctrlMemoLabelText01.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.LessonMain, 1854);
        }
        // タップした時
        UIEventListener.Get(LessonTapArea.instance.tapArea.gameObject).onClick += delegate(GameObject go) {
            // The handler only raises the flag; it does not advance the log itself.
            _tapFlag = true;
        };
        // 自動送りスイッチ
        AppClickSoundEventClick.Get(ctrlInfoBtnAuto.gameObject).onClick += delegate(GameObject go) {
            // オートスクロールフラグの状態
            if (_autoScrollFlag) {
                // スクロールの速さ変更
                ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName = endStringRemove(ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName, 0);
                // フラグ切り替え
                _autoScrollFlag = false;
                // Turning auto-scroll off swaps the button sprite's last character to 0 and stores
                // 1 under the shared key; turning it on, below, stores 2 and uses suffix 1.
                AppGlobalManager.SetInt("LessonMain_AutoScrollState", 1);
                AppIdleTimerDisabled.Off();
            } else {
                // スクロールの速さ変更
                ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName = endStringRemove(ctrlInfoBtnAutoBase.GetComponent<UISprite>().spriteName, 1);
                // フラグ切り替え
                _autoScrollFlag = true;
                AppGlobalManager.SetInt("LessonMain_AutoScrollState", 2);
                // Re-enabled together with auto-scroll, matching the On call at the top of
                // lessonInit.
                AppIdleTimerDisabled.On();
            }
        };

        // ヘッダー部分オブジェクトリスト
        // 取得してリストに入れる順番が大切
        // 経験値の数値リスト
        _expNumObjList = new List<GameObject> ();
        // Order must run from the lowest digit up, because headerNumListTexChange writes the ones
        // digit into element 0, the tens into element 1, and so on.
        _expNumObjList.Add (ctrlNumExp1);
        _expNumObjList.Add (ctrlNumExp2);
        _expNumObjList.Add (ctrlNumExp3);
        // レッスンの数値リスト
        _lessonNumObjList = new List<GameObject> ();
        // Two slots, so lesson counts up to 99 display in full.
        _lessonNumObjList.Add (ctrlNumLesson1);
        _lessonNumObjList.Add (ctrlNumLesson2);
        // ランクの数値リスト
        _rankNumObjList = new List<GameObject> ();
        // Three slots, so the rank header shows at most three digits.
        _rankNumObjList.Add (ctrlNumRank1);
        _rankNumObjList.Add (ctrlNumRank2);
        _rankNumObjList.Add (ctrlNumRank3);
        // マスターの数値リスト
        _masterNumObjList = new List<GameObject> ();
        // Three slots, enough for the closeness value 100 tested against the master gauge
        // thresholds.
        _masterNumObjList.Add (ctrlNumMaster1);
        _masterNumObjList.Add (ctrlNumMaster2);
        _masterNumObjList.Add (ctrlNumMaster3);

        // メニューボタンにイベントを付ける
        int tutorialId = SysUser.Instance.main_tutorial_id;
        // When the clear flag is 0 the button is hidden and no click handler is attached at all.
        if (SysUser.Instance.main_tutorial_clear_flag == 0) { // チュートリアルスキップ状態であればメニューボタンを非表示
            // メニューボタンオブジェクト非表示
            ctrlInfoBtnMenu.SetActive (false);
        } else {
            // メニューボタンクリック時の処理
            AppClickSoundEventClick.Get(ctrlInfoBtnMenu.gameObject).onClick += delegate(GameObject go) {
                // メニュー表示
                MonoSingleton<StaticMenu>.Instance.MenuOn();
            };
        }

        // 親密度値リスト作成
        for (int i = 0,Max = AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList.Count;i < Max;i++) {
            // Must be filled before the setup branch below, because resumeSetUp writes element 0
            // and lessonUIGaugeInit reads it. An empty decal list makes those index accesses throw
            // ArgumentOutOfRangeException.
            _crosenessList.Add (AppScene<AppSceneLesson>.Instance.unitChrSpriteDecalList [i].crosenessValue);
        }
        // リターンフラグがtrueの場合
        if (AppScene<AppSceneLesson>.Instance.lessonReturnFlag) {
            // Resume data has to be applied before lessonUIGaugeInit, which only reads the fields
            // these setup methods fill; the intro coroutine is then chosen by the same return
            // flag.
            App.Log ("りたーん！");
            // リターン時
            resumeSetUp ();
        } else {
            // 通常時
            lessonStartSetUp ();
        }
        // UIゲージ初期設定
        lessonUIGaugeInit ();

        // コルーチンアニメーション
        if (!AppScene<AppSceneLesson>.Instance.lessonReturnFlag) {
            // 通常時
            StartCoroutine (lessonInitAnimation ());
        } else {
            // リターン時
            StartCoroutine (lessonStartAnimation ());
        }
    }

    /// <summary>
    /// レッスン開始情報の設定（レジューム用）
    /// </summary>
    private void resumeSetUp()
    {
        // ログのカウント値を０に
        _lessonLogCount = 0;
        // 現在のログ表示カウントを０に
        _displayLogCount = 0;
        // 登場キャラクター数初期化（リターンの場合初期化する）
        _sileInChrNumber = 0;
        // 次のレッスン回数が０の場合、レッスン終了時のデータを初期化してくれてない
        if (AppScene<AppSceneLesson>.Instance.LessonResume.body.next_lesson_count == 0) {
            // プレイヤーランク
            int myRank = SysUser.Instance.u_status.player_rank;
            // 経験値初期設定
            if (SysUser.NeedEXP == 0) {
                // With NeedEXP at 0, both values are zeroed so lessonUIGaugeInit skips its
                // division and the experience gauge stays hidden.
                _myExpLimitValue = 0L;
                _myExpValue = 0L;
            } else {
                // The limit is the span of the current rank, and the value is the progress into
                // it: thresholds 1000 and 1500 with player_exp 1200 give a limit of 500 and a
                // value of 200.
                _myExpLimitValue = SysMaster.GetPlayerRankObject (myRank + 1).exp - SysMaster.GetPlayerRankObject (myRank).exp;
                _myExpValue = SysUser.Instance.u_status.player_exp - SysMaster.GetPlayerRankObject (myRank).exp;
            }
            // ランク情報初期設定
            _myTensionValue = SysUser.Instance.u_status.tension;
            // テンション超えの値とって、０より大きければアニメーション再生
            if (SysUser.Instance.u_status.remaining_actorshigh != 0) {
                // Any nonzero remaining count starts the looping colour animation, not only
                // positive counts.
                AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play ("Color_Loop", null, null);
            }
            // 親密度情報初期設定
            UProgramLesson.UProgramLessonObject programLessonObject = SysUser.GetProgramLessonObject (AppScene<AppSceneLesson>.Instance.programId, AppScene<AppSceneLesson>.Instance.lessonId);
            // On this path the drop counts and _myRestLessonValue are not assigned and keep their
            // current values, so the lesson header shows max_lesson_count minus that value.
            _crosenessList [0] = programLessonObject.learning;
        } else {
            // ドロップしたカード数
            _dropCardCount = AppScene<AppSceneLesson>.Instance.LessonResume.body.drop_card_count;
            // ドロップしたアイテム数
            _dropItemCount = AppScene<AppSceneLesson>.Instance.LessonResume.body.drop_item_count;
            // レッスン残回数初期設定
            _myRestLessonValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.next_lesson_count - 1;
            // プレイヤーランク
            int myRank = SysUser.Instance.u_status.player_rank;
            // 経験値初期設定
            if (SysUser.NeedEXP == 0) {
                // Same zeroing rule as the other branch; it keeps the 0 / 0 division out of
                // lessonUIGaugeInit.
                _myExpLimitValue = 0L;
                _myExpValue = 0L;
            } else {
                // With a remaining count of next_lesson_count minus one, a next count of 3 gives
                // 2, and a max of 5 makes the header show 3. Experience is still read from the
                // user status rather than from the resume body.
                _myExpLimitValue = SysMaster.GetPlayerRankObject (myRank + 1).exp - SysMaster.GetPlayerRankObject (myRank).exp;
                _myExpValue = SysUser.Instance.u_status.player_exp - SysMaster.GetPlayerRankObject (myRank).exp;
            }
            // ランク情報初期設定
            _myTensionValue = AppScene<AppSceneLesson>.Instance.LessonResume.body.tension;
            // テンション超えの値とって、０より大きければアニメーション再生
            if (AppScene<AppSceneLesson>.Instance.LessonResume.body.remaining_actorshigh != 0) {
                // Unlike the other branch, tension and the tension-overflow check here come from
                // the resume body rather than the user status.
                AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play ("Color_Loop", null, null);
            }
            // 親密度情報初期設定
            _crosenessList [0] = AppScene<AppSceneLesson>.Instance.LessonResume.body.learning;
        }
        // Debug output of the three values lessonUIGaugeInit is about to turn into gauges.
        App.Log("_myTensionValue : " +  _myTensionValue);
        App.Log("_myExpValue : " + _myExpValue);
        App.Log("_myExpLimitValue : " + _myExpLimitValue);
    }

    /// <summary>
    /// レッスン開始情報の設定
    /// </summary>
    private void lessonStartSetUp()
    {
        // プレイヤーランク取得
        int myRank = SysUser.Instance.u_status.player_rank;
        // 経験値初期設定
        if (SysUser.NeedEXP == 0) {
            // Only experience and tension are set here; _crosenessList[0] keeps the value copied
            // from the decal list, and the drop counts and remaining-lesson value are left
            // untouched.
            _myExpValue = 0L;
            _myExpLimitValue = 0L;
        } else {
            // Same per-rank span as in resumeSetUp: progress into the current rank over the gap to
            // the next rank's threshold.
            _myExpLimitValue = SysMaster.GetPlayerRankObject (myRank + 1).exp - SysMaster.GetPlayerRankObject (myRank).exp;
            _myExpValue = SysUser.Instance.u_status.player_exp - SysMaster.GetPlayerRankObject (myRank).exp;
        }
        // ランク情報初期設定
        _myTensionValue = SysUser.Instance.u_status.tension;
        App.Log("_myTensionValue : " +  _myTensionValue);
        // テンション超えの値とって、０より大きければアニメーション再生
        if (SysUser.Instance.u_status.remaining_actorshigh != 0) {
            // Plays only when the user's remaining count is nonzero; otherwise the tension
            // animation is left as it is.
            AnimatorHelper.Get(ctrlInfoCtrlTensionAnimation).Play ("Color_Loop", null, null);
        }
    }

    /// <summary>
    /// ＵＩゲージ初期設定
    /// </summary>
    private void lessonUIGaugeInit()
    {
        // テンションゲージ値初期設定
        ctrlInfoCtrlTensionGauge01.fillAmount = 0f;
        // All five tension fills are reset to empty; the tension coroutine started later in this
        // method receives starCount = tension / 10 (37 gives 3) together with the raw value.
        ctrlInfoCtrlTensionGauge02.fillAmount = 0f;
        ctrlInfoCtrlTensionGauge03.fillAmount = 0f;
        ctrlInfoCtrlTensionGauge04.fillAmount = 0f;
        ctrlInfoCtrlTensionGauge05.fillAmount = 0f;
        // マスターゲージ値初期設定
        ctrlInfoCtrlMasterGauge01.SetActive(false);
        // The master segments start hidden and are re-shown below by the 30, 60 and 100
        // thresholds.
        ctrlInfoCtrlMasterGauge02.SetActive(false);
        ctrlInfoCtrlMasterGauge03.SetActive(false);

        // プレイヤーランク初期設定
        _playerRank = SysUser.Instance.u_status.player_rank;
        // ランクの数値ヘッダー表示切り替え
        headerNumListTexChange (_rankNumObjList, _playerRank, ctrlNumRank);

        // レッスン残回数初期設定
        headerNumListTexChange (_lessonNumObjList, _lessonEndValue - _myRestLessonValue, ctrlNumLesson);

        // 経験値の数値本部表示切り替え
        int exp = 0;
        // per stays 0 when NeedEXP is 0, so the gauge fill is 0 and the header shows 0.
        float per = 0f;
        if (SysUser.NeedEXP != 0) {
            // Computed as a float ratio and truncated to a whole percent: 200 of 500 gives per 0.4
            // and exp 40, while 0.399 gives exp 39.
            per = (float)_myExpValue / (float)_myExpLimitValue;
            exp = (int)(per * 100f);
        }
        // 経験値ゲージ初期設定
        if (exp >= 100) {
            // The fill is clamped to 1 once the truncated percent reaches 100, so progress beyond
            // the span never overfills the gauge.
            ctrlInfoCtrlExpGauge.GetComponent<UISprite> ().fillAmount = 1;
        } else {
            // Below 100 the fill uses the unrounded ratio, so the bar can be slightly ahead of the
            // truncated header number.
            ctrlInfoCtrlExpGauge.GetComponent<UISprite> ().fillAmount = per;
        }
        // Visibility follows the truncated percent, so a ratio of 0.004 (exp 0) hides the gauge
        // even though the fill would be non-zero.
        if (exp != 0) {
            // 自分の経験値値表示
            ctrlInfoCtrlExpGauge.SetActive(true);
        } else {
            // 自分の経験値値非表示
            ctrlInfoCtrlExpGauge.SetActive(false);
        }
        // 経験値ヘッダー表示切り替え
        headerNumListTexChange (_expNumObjList, exp, ctrlNumExp);

        // テンションゲージのレベル（０〜４）表示
        int starCount = _myTensionValue  / 10;
        // テンションゲージアニメーションコルーチン
        StartCoroutine (tensionGaugeUpAnimation (starCount, _myTensionValue, true));

        // 親密度ゲージ初期設定
        if (_crosenessList [0] >= 30) {
            // The segments are nested: 75 shows segments 1 and 2, 100 or more shows all three, and
            // anything under 30 shows none.
            ctrlInfoCtrlMasterGauge01.SetActive(true);
            if (_crosenessList [0] >= 60) {
                ctrlInfoCtrlMasterGauge02.SetActive(true);
                if (_crosenessList [0] >= 100) {
                    ctrlInfoCtrlMasterGauge03.SetActive(true);
                }
            }
        }

        // マスターの数値ヘッダー表示切り替え
        headerNumListTexChange (_masterNumObjList, _crosenessList[0], ctrlNumMaster);
    }

    /// <summary>
    /// navigation 指定エリアのスポットライト表示終了時のコールバック
    /// </summary>
    private void inNaviDelegate()
    {
        // The filter is removed before the balloon opens, and the main loop starts only from the
        // callback passed to Play, after the flag is raised and the voice cue starts.
        MonoSingleton<TutorialMainManager>.Instance.OffFilter();
        // 吹き出し表示
        AnimatorHelper.Get(ctrlBallonAnimation).Play("In",delegate (GameObject go2) {
            // フラグの切り替え
            _ballonAnimationFlag = true;
            AppScene<AppSceneLesson>.Instance.appCueSheet0.playVoice("lesson04", null);
            // レッスンメインループ
            StartCoroutine(lessonMainLoop());
        }, null);
    }

    /// <summary>
    /// レッスン - 次のイベントシーンへ
    /// </summary>
    void eventSceneNext(int eventSceneType_)
    {
        // Types 3 and 4 read their ids from the current LessonStep body, while 1 and 2 pass the
        // type straight to nextShortStory.
        switch (eventSceneType_)
        {
            // Needs LessonStep.body.performance_event_info to be present; both its program and
            // performance ids are forwarded.
            case 3:
                // パフォーマンス公演へ移動
                nextEventPerformance (AppScene<AppSceneLesson>.Instance.LessonStep.body.performance_event_info.program_id, AppScene<AppSceneLesson>.Instance.LessonStep.body.performance_event_info.performance_id);
                break;
            // Reads the etude event info from the same LessonStep body and forwards its program
            // and etude ids.
            case 4:
                // エチュード公演へ移動
                nextEventEtude (AppScene<AppSceneLesson>.Instance.LessonStep.body.etude_event_info.program_id, AppScene<AppSceneLesson>.Instance.LessonStep.body.etude_event_info.etude_id);
                break;
            // Falls through to case 2, so regular and special adventure scenes share
            // nextShortStory and are told apart only by the passed type.
            case 1:
            // レッスン掛け合いイベントシーンへ移動
            case 2:
                // 特別レッスン掛け合いイベントシーンへ移動
                nextShortStory (eventSceneType_);
                break;
            // Any other value, including 0, only raises App.Assert with a message and moves to no
            // scene.
            default:
                App.Assert ("イベントシーンがNone");
                break;
        }
    }
}
