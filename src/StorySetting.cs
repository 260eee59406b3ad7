/*
 * Holds only compile-time constants, with no fields, methods or per-instance state, so every value
 * is read through the type name. The constants fall into groups: resource names, story command
 * ids, text and color defaults, wait modes, sound category keys and auto-wait timings. Because
 * they are const, each value is copied into the code that uses it at compile time, so an edit only
 * takes effect where that code is rebuilt.
 */
using UnityEngine;

public class StorySetting  : MonoBehaviour
{


	/// <summary>
	/// The next-button animation names share one stem with In, On and Out endings, while the choice
	/// panel has only In and Out.
	/// </summary>
	public const string kFukiPrefix = "Story_";
	public const string kAnimeBtnNextInName = "MassagePanel_BtnNext_In";
	public const string kAnimeBtnNextOnName = "MassagePanel_BtnNext_On";
	public const string kAnimeBtnNextOutName = "MassagePanel_BtnNext_Out";
	public const string kAnimeChoiesPanelIn = "ChoiesPanel_In";
	public const string kAnimeChoiesPanelOut = "ChoiesPanel_Out";
	/// <summary>
	/// kStoryBasicName and kStoryScenarioName start with an underscore, unlike
	/// kStoryMasterBasicName.
	/// </summary>
	public const string kStoryResourcesDataPath = "ScriptableObject/Story";
	public const string kStoryMasterBasicName = "Master_Basic";
	public const string kStoryBasicName = "_Basic";
	public const string kStoryScenarioName = "_Scenario";

	/// <summary>
	/// Each command id's value is its constant name without the Id prefix, and most have a partner
	/// ending in Off or End; ids such as Text, Jump, Tween, Wait and the
	/// StoryClear/StoryContinue/StoryEnd group have none.
	/// </summary>
	public const string IdTitle = "Title";//タイトル
	public const string IdTitleOff = "TitleOff";//タイトル解除
	public const string IdSubTitle = "SubTitle"; // 右上のサブタイトル
	public const string IdSubTitleOff = "SubTitleOff"; // 右上のサブタイトル解除

	public const string IdText = "Text";//台詞テキスト
	public const string IdSynchro = "Synchro"; // テキストを表示するタイミング
	public const string IdMonologue = "Monologue"; // モノローグ
	public const string IdMonologueEnd = "MonologueEnd"; // モノローグ

	public const string IdCharacter = "Character"; // キャラクターのprefab
	public const string IdCharacterOff = "CharacterOff";
	public const string IdFace = "Face"; //キャラクターを表示
	public const string IdFaceOff = "FaceOff";
	public const string IdBg = "Bg";//背景を表示
	public const string IdBgOff = "BgOff";
	public const string IdObj = "Obj";//物を表示
	public const string IdObjOff = "ObjOff";
	public const string IdEmotion = "Emotion";
	public const string IdEmotionOff = "EmotionOff";
	public const string IdFadeIn = "FadeIn"; //移行する為黒くする
	public const string IdFadeOut = "FadeOut";
	public const string IdAnime = "Anime"; //アニメを再生
	public const string IdAnimeOff = "AnimeOff";//アニメを消す
	public const string IdSe = "Se";//SEを再生
	public const string IdSeOff = "SeOff";//SEを停止
	public const string IdSeAllOff = "SeAllOff";
	public const string IdBgm = "Bgm";//BGMを再生
	public const string IdBgmOff = "BgmOff";//BGMを停止
	public const string IdBlossom = "Blossom";//背景に花びらエフェクト
	public const string IdBlossomOff = "BlossomOff";//背景に花びらエフェクト停止
	public const string IdReflection = "Reflection";
	public const string IdReflectionOff = "ReflectionOff";
	public const string IdSpeedLine = "SpeedLine";
	public const string IdSpeedLineOff = "SpeedLineOff";

	public const string IdJump = "Jump";//シナリオ内をジャンプ（回収用？）

	public const string IdChoice = "Choice";//選択肢を表示
	public const string IdChoiceEnd = "ChoiceEnd";//選択肢終わり

	public const string IdTween = "Tween"; //Tweenを実行
	public const string IdWait = "Wait"; //ウエイト
	public const string IdVibrate = "Vibrate"; //バイブレーション

	public const string IdStoryClear = "StoryClear"; //ストーリーCLEAR
	public const string IdStoryContinue = "StoryContinue";
	public const string IdStoryEnd = "StoryEnd"; //ストーリー終わり

	public const string IdScenarioLabel = "ScenarioLabel";//ラベル分け

	public const string IdStill = "Still"; //スチルを表示
	public const string IdStillOff = "StillOff";//スチルを消す

	public const string IdUi = "Ui"; //UIを表示
	public const string IdUiOff = "UiOff";//UIを消す

	public const string IdLimeStart = "LimeStart";//Limeスタート
	public const string IdLime = "Lime"; //Limeテキストを表示
	public const string IdLimeRead = "LimeRead";//Limeテキストを読み込み
	public const string IdLimeEnd = "LimeEnd";//Lime終わり


	/// <summary>
	/// Monologue text defaults to 24, four below the regular 28.
	/// </summary>
	public const int kDefaultFontSize = 28;
	public const int kDefaultMonologueFontSize = 24;
	public const float kDefaultFade = 0.5f;
	/// <summary>
	/// Color values here are six hex digits with no leading sign, whereas kDefaultTextColor at the
	/// end wraps its digits in square brackets.
	/// </summary>
	public const string kDefaultMaskColor = "000000";
	public const string kReplacePlayerName = "《User》";
	public const string kPlayerame = "ヒロイン";
	public const string kPlayerColor = "F9A1D0";
	public const string kPlayerDefaultColor = "000000";

	/// <summary>
	/// The three wait modes are distinct sbyte codes 0, 1 and 2, so any new mode needs an unused
	/// value to stay distinguishable.
	/// </summary>
	public const sbyte kNoWait = 0;
	public const sbyte kWait = 1;
	public const sbyte kHistory = 2; // 履歴用の都合上テキストのみでページ送りしない


	public const string kSoundVoice = "voice";
	public const string kSoundBgm = "bgm";
	public const string kSoundSe = "se";

	/// <summary>
	/// The text auto-wait of 2.0 is 0.5 longer than the general 1.5.
	/// </summary>
	public const float kAutoWaitTime = 1.5f;
	public const float kAutoWaitTimeText = 2.0f;

	public const string kDefaultTextColor = "[323232]";
}
