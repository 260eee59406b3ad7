using System;
using UnityEngine;

/// <summary>
/// スタッフロール.
/// </summary>
public class StaffRollMain : MonoBehaviour
{
	/// <summary>
	/// 全体レイアウト管理クラス.
	/// </summary>
	[Serializable]
	public class ManageAll
	{
		/// <summary>
		/// マネージャーが移動する壁紙りんく.
		/// </summary>
		public Transform ctrlAll;

		/// <summary>
		/// パーティクル（背景）.
		/// </summary>
		public ParticleSystem particle;

		/// <summary>
		/// 背景.
		/// </summary>
		public SpriteRenderer backGround;

		//--------------------------

		/// <summary>
		/// 初期位置.
		/// </summary>
		private float m_defaultY;

		//--------------------------

		/// <summary>
		/// 現在の位置を初期値にする.
		/// </summary>
		public void SetDefaultY()
		{
			m_defaultY = this.ctrlAll.localPosition.y;
		}

		/// <summary>
		/// 元の位置から引数の距離移動する.
		/// </summary>
		public void SetPostionY(float posY_)
		{
			ctrlAll.localPosition = new Vector3(
				ctrlAll.localPosition.x,
				m_defaultY + posY_,
				ctrlAll.localPosition.z);
		}
	}

	/// <summary>
	/// テーブルデータクラス.
	/// </summary>
	[Serializable]
	public class TableData
	{
		/// <summary>
		/// ラベルコントロールクラス.
		/// </summary>
		public CtrlLabel label;

		/// <summary>
		/// 曲終わりタイトルスクロール終了位置.
		/// </summary>
		public Transform subTarget;

		/// <summary>
		/// テーブル終わり位置.
		/// </summary>
		public Transform endTarget;

		//--------------------------

		/// <summary>
		/// 曲終わりタイトルスクロールの終了位置からマニュアルの終わり位置迄の距離.
		/// </summary>
		public float GetWidgetLength()
		{
			float val = 0.0f;
			float end = endTarget.localPosition.y * -1.0f;
			float sub = subTarget.localPosition.y * -1.0f;

			// Both Y values are negated because the targets sit below the origin. Example:
			// endTarget at -5000 and subTarget at -300 give 5000 + 300 = 5300.
			val = end + sub;

			App.Log("widget len: " + val + " = " + end + " + " + sub);

			return val;
		}
	}

	/// <summary>
	/// マニュアルの終わり.
	/// </summary>
	[Serializable]
	public class EndData
	{
		/// <summary>
		/// アニメーター.
		/// </summary>
		public Animator animator;

		/// <summary>
		/// スプライト
		/// </summary>
		public UISprite sprite;
	}

	/// <summary>
	/// ラベルコントローラークラス.
	/// </summary>
	[Serializable]
	public class CtrlLabel
	{
		/// <summary>
		/// ラベルリスト.
		/// </summary>
		public UILabel[] list;
	}

	/// <summary>
	/// タッチ先を割り当てるデリゲート.
	/// </summary>
	private voidTouchDelegate m_onPressUpFunc;

	/// <summary>
	/// ダイアログ管理クラス.
	/// </summary>
	private StaffRollDialogManager m_dialogManager;

	//--------------------------

	/// <summary>
	/// マニュアルの移動を管理するクラス.
	/// </summary>
	private MoveManager m_moveManager;

	/// <summary>
	/// 再生と停止の管理クラス.
	/// </summary>
	private BgmManager m_bgmManager;

	//--------------------------

	/// <summary>
	/// プロシージャー.
	/// </summary>
	private Procedure m_proc;

	//--------------------------

	/// <summary>
	/// 経過時間.
	/// </summary>
	private float m_totalTime;

	/// <summary>
	/// イントロ時間.
	/// </summary>
	private float m_introTime;

	/// <summary>
	/// タイトルのスクロール時間.
	/// </summary>
	private float m_titleScrollTime;

	/// <summary>
	/// 音源の長さ.
	/// </summary>
	private float m_musicTime;

	/// <summary>
	/// スクロール時間.
	/// </summary>
	private float m_scrollTime;

	/// <summary>
	/// アイドル時間.
	/// </summary>
	private float m_aidleTime;

	/// <summary>
	/// 全体のマネージャー.
	/// </summary>
	public ManageAll manage;

	/// <summary>
	/// テーブルデータ管理クラス.
	/// </summary>
	public TableData tableData;

	/// <summary>
	/// マニュアルの終わり管理クラス.
	/// </summary>
	public EndData endData;

	/// <summary>
	/// 初期.
	/// </summary>
	public void onAwake()
	{
		m_dialogManager = new StaffRollDialogManager();

		createSkipDialog();

		setLabelAssetData();
		setBGMAssetData();

		m_moveManager = new MoveManager();
		m_moveManager.CalculateSize(gameObject);

		manage.SetDefaultY();
		// The content starts one display height below its default position. The intro then scrolls
		// it up until the offset reaches zero.
		manage.SetPostionY(m_moveManager.DispHeigtht * -1.0f);

		// An empty procedure lets Update run safely before onStart assigns the intro step.
		m_proc = new Procedure(()=>{});
	}

	/// <summary>
	/// 始動.
	/// </summary>
	public void onStart()
	{
		// The maximum length must be set before the title speed. Later, SetScrollSpeed divides
		// this length by the scroll time.
		m_moveManager.SetMaxLength(tableData.GetWidgetLength());
		m_moveManager.SetTitleScrollSpeed(m_titleScrollTime);

		m_bgmManager.Play();

		m_onPressUpFunc = TapSkipEvent;

		if (MonoSingleton<TouchManager>.Instance != null) {
            // The handler is added here, and this file shows no matching removal.
            MonoSingleton<TouchManager>.Instance.OnPress += onPress;
		}

		m_proc = new Procedure(UpdateIntro);
	}

	/// <summary>
	/// ポーズ.
	/// </summary>
	public void OnApplicationPause(bool state_)
	{
		// m_onPressUpFunc is null both before onStart and while a dialog or the end animation is
		// active. In those states, a focus change does not touch playback, so an open skip dialog
		// stays paused.
		if (m_onPressUpFunc == null) { return; }
		if (m_bgmManager == null) { return; }

		if (state_) {
			m_bgmManager.Pause();
		} else {
			m_bgmManager.Resume();
		}
	}

	/// <summary>
	/// 更新.
	/// </summary>
	private void Update()
	{
		m_proc.Update();
	}

	/// <summary>
	/// イントロ更新.
	/// </summary>
	public void UpdateIntro()
	{
		m_totalTime += m_bgmManager.deltaTime;

		if (!m_moveManager.IsOneDisp(m_totalTime)) {
			manage.SetPostionY(m_moveManager.GetDistanceIntro(m_totalTime));
		} else {
			manage.SetPostionY(0.0f);
			// The position snaps to exactly zero so that the intro overshoot from the last frame's
			// delta does not carry into the scroll.
			m_proc.Func = UpdateIntroEndWait;
		}
	}

	/// <summary>
	/// イントロでタイトルのスクロールが終わった後の微妙な間.
	/// </summary>
	public void UpdateIntroEndWait()
	{
		m_totalTime += m_bgmManager.deltaTime;
              
		if (m_introTime <= m_totalTime) {
			// The timer is reset so the scroll phase measures from zero. The intro wait counts
			// from the start of the song, not from the end of the title scroll.
			m_totalTime = 0.0f;
			m_moveManager.SetScrollSpeed(m_scrollTime);
			m_proc.Func = UpdateScroll;
		}
	}

	/// <summary>
	/// 歌っている間の更新.
	/// </summary>
	public void UpdateScroll()
	{
		m_totalTime += m_bgmManager.deltaTime;

		if (!m_moveManager.IsScrollEnd(m_totalTime)) {
			manage.SetPostionY(m_moveManager.GetDistance(m_totalTime));
		} else {
			// The position is clamped to the end point, and input is cleared before the end
			// animation. This blocks taps until the "In" animation's callback enables TapEndEvent.
			manage.SetPostionY(m_moveManager.MaxLength);
			m_proc.Func = null;
			m_onPressUpFunc = null;
			UpdateScrollEnd();
		}
	}

	/// <summary>
	/// スクロール終わり.
	/// </summary>
	public void UpdateScrollEnd()
	{
		AnimatorHelper.Get(endData.animator).Play("In", (GameObject go) => {
			m_onPressUpFunc = TapEndEvent;
		}, null);
	}

	/// <summary>
	/// タッチ時、スキップの判定をする.
	/// </summary>
	private void TapSkipEvent(TouchManager.TouchData touchData, GameObject targetObj)
	{
		// Input is cleared first so repeated releases cannot open the dialog twice. The cancel
		// callback restores it.
		m_onPressUpFunc = null;
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

		m_bgmManager.Pause();

		m_dialogManager.SkipIn(() => {});
	}

	/// <summary>
	/// タッチ時、エンダーの判定をする.
	/// </summary>
	private void TapEndEvent(TouchManager.TouchData touchData, GameObject targetObj)
	{
		m_onPressUpFunc = null;
		MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

		nextScene();
	}

	/// <summary>
	/// デリゲート：入力.
	/// </summary>
	private void onPress(TouchManager.TouchData touchData_, GameObject target_, bool state_)
	{
		if (m_onPressUpFunc != null) { 
			// Handlers fire only on release, not on press.
			if (!state_) {
				m_onPressUpFunc(touchData_, target_);
			}
		}
	}

	/// <summary>
	/// 次のシーンに行く.
	/// </summary>
	private void nextScene()
	{
		// The song is stopped before its cue sheet is removed, and only then does the scene
		// change.
		m_bgmManager.Stop();
		MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(m_bgmManager.CueSheetName);

		AppSceneManager.Next(AppScreen.ScreenType.Story_Main_Top, AppScene<AppSceneStaffRoll>.Instance.SceneData.args.ToArray());
	}

	/// <summary>
	/// ラベルにスタッフデータを設定.
	/// </summary>
	private void setLabelAssetData()
	{
		StaffRollDataScriptableObject data = AppResourceManager.Load<StaffRollDataScriptableObject>(AppScene<AppSceneStaffRoll>.Instance.GetPathAsset(), "StaffRoll");
		int max = data.labelList.Length;
		for (int i = 0; i < max; i++) {
			StaffRollLabelData labelData = data.labelList[i];
			// Labels beyond the number of UILabel slots are dropped, and any slots left over keep
			// their existing text.
			if (i < tableData.label.list.Length) {
				tableData.label.list[i].text = labelData.body;
			}
		}
	}

	/// <summary>
	/// BGM データを設定.
	/// </summary>
	private void setBGMAssetData()
	{
		StaffRollDataScriptableObject data = AppResourceManager.Load<StaffRollDataScriptableObject>(AppScene<AppSceneStaffRoll>.Instance.GetPathAsset(), "StaffRoll");
		int max = data.bgmList.Length;
		for (int i = 0; i < max; i++) {
			// Only the first BGM entry is used. The loop breaks after one pass, and an empty list
			// leaves m_bgmManager null.
			StaffRollBGMData bgmData = data.bgmList[0];
			m_bgmManager = new BgmManager(bgmData.path, bgmData.cueName);

			m_titleScrollTime = bgmData.titleScrollTime;
			m_introTime = bgmData.introTime;
			m_aidleTime = bgmData.aidleTime;

			// 曲の長さ
			m_musicTime = m_bgmManager.GetLength();

			// スクロール時間
			m_scrollTime = m_musicTime - m_introTime - m_aidleTime;
			break;
		}
	}

	/// <summary>
	/// スキップしますか的なダイアログを生成する.
	/// </summary>
	private void createSkipDialog()
	{
		m_dialogManager.CreateSkipDialog(SysString.GetCommon(FixedStringAppStringCmn.ID.Skip_Confirm), 
			SysString.GetDialog(FixedStringAppStringDialog.ID.Di_Dialog_Staffroll_Text01), 
			SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Ok), 
			SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Cancel), () => {
			AppUICollider.On();

			nextScene();
		}, () => {
			// Cancelling resumes the song and re-arms the skip tap. The scroll follows the song
			// clock, so it continues from where it paused.
			m_bgmManager.Resume();
			m_onPressUpFunc = TapSkipEvent;
		});
	}

	private delegate void voidTouchDelegate(TouchManager.TouchData touchData, GameObject go);

	/// <summary>
	/// マニュアルの速度管理クラス.
	/// </summary>
	public class MoveManager
	{
		/// <summary>
		/// 移動終点.
		/// </summary>
		private float m_maxLength;

		/// <summary>
		/// ディスプレイの横.
		/// </summary>
		private float m_dispWidth;

		/// <summary>
		/// ディスプレイの縦.
		/// </summary>
		private float m_dispHeigt;

		/// <summary>
		/// ディスプレイの縦の半分.
		/// </summary>
		private float m_halfHeigt;

		/// <summary>
		/// 1秒の速度.
		/// </summary>
		private float m_secondSpeed;

		/// <summary>
		/// ディスプレイの高さ.
		/// </summary>
		public float DispHeigtht {
			get { return m_dispHeigt; }
		}

		/// <summary>
		/// 最大長.
		/// </summary>
		public float MaxLength {
			get { return m_maxLength; }
		}

		/// <summary>
		/// 最大長を設定.
		/// </summary>
		public void SetMaxLength(float length_)
		{
			m_maxLength = length_;
		}

		/// <summary>
		/// 移動量を取る.
		/// </summary>
		private float getDistance(float totalTime_)
		{
			return totalTime_ * m_secondSpeed;
		}

		/// <summary>
		/// 移動量を取る.
		/// </summary>
		public float GetDistance(float totalTime_)
		{
			return getDistance(totalTime_);
		}

		/// <summary>
		/// イントロの移動量を取る.
		/// </summary>
		public float GetDistanceIntro(float totalTime_)
		{
			// This is negative until one display height has been covered. Example: at height 720
			// and 360 covered, the result is -360, so the content is halfway into view.
			return getDistance(totalTime_) - m_dispHeigt;
		}

		/// <summary>
		/// スクロール速度を取る.
		/// </summary>
		public void SetScrollSpeed(float maxTime_)
		{
			// This must run after SetMaxLength. It spreads the whole table length over the
			// remaining scroll time. A zero or negative maxTime_ gives an infinite or negative
			// speed.
			m_secondSpeed = m_maxLength / maxTime_;
		}

		/// <summary>
		/// タイトルスクロールスピードを設定.
		/// </summary>
		public void SetTitleScrollSpeed(float maxTime_)
		{
			// Title speed covers one display height in titleScrollTime seconds. Example: 720 / 4
			// gives 180 units per second. A zero time divides to infinity, and the intro then ends
			// on its first frame.
			m_secondSpeed = m_dispHeigt / maxTime_;
		}

		/// <summary>
		/// ディスプレイサイズを取る.
		/// </summary>
		public void CalculateSize(GameObject obj_)
		{
			UIRoot root = NGUITools.FindInParents<UIRoot>(obj_);

			m_dispWidth = root.manualWidth;
			// The height is derived from the NGUI manual width at a fixed 16:9 ratio, not from the
			// real screen. Example: a manualWidth of 1280 gives 1280 / 16 * 9 = 720.
			m_dispHeigt = m_dispWidth / 16.0f * 9.0f;
			m_halfHeigt = m_dispHeigt / 2.0f;

			App.Log(m_dispWidth + ":" + m_dispHeigt + " half:" + m_halfHeigt);
		}

		/// <summary>
		/// Times the is one disp.
		/// </summary>
		/// <returns><c>true</c>, if is one disp was timed, <c>false</c> otherwise.</returns>
		/// <param name="totalTime_">Total time.</param>
		public bool IsOneDisp(float totalTime_)
		{
			float val = getDistance(totalTime_);

			if (m_dispHeigt > val) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// スクロールの終了を指す.
		/// </summary>
		public bool IsScrollEnd(float totalTime_)
		{
			float val = getDistance(totalTime_);

			if (m_maxLength > val) {
				return false;
			}

			return true;
		}
	}

	/// <summary>
	/// BGM管理クラス.
	/// </summary>
	public class BgmManager
	{
		/// <summary>
		/// 音ファイル.
		/// </summary>
		private AppCueSheet m_cueSheet;

		/// <summary>
		/// 音ファイルの場所.
		/// </summary>
		private string m_cueSheetPath;

		/// <summary>
		/// 音ファイル名.
		/// </summary>
		private string m_cueSheetName;

		/// <summary>
		/// 再再生する音の名前.
		/// </summary>
		private string m_cueName;

		/// <summary>
		/// 取得時間の差分比較用.
		/// </summary>
		private float m_prevTime;

		/// <summary>
		/// 取得時間の差分.
		/// </summary>
		private float m_prevDelta;

		/// <summary>
		/// ポーズしている間はtrue.
		/// </summary>
		private bool pauseFlg = false;

		/// <summary>
		/// テスト用.
		/// </summary>
		private bool test = false;

		/// <summary>
		/// ミリ秒を秒に直す.
		/// </summary>
		private readonly float MSec = 1000;

		/// <summary>
		/// コンストラクター.
		/// </summary>
		public BgmManager(string cueSheetPath_, string cueName_)
		{
			setCueSheetPath(cueSheetPath_);
			setCueName(cueName_);

			// Freeにしないと音出ない
			m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList(m_cueSheetName, false, m_cueSheetPath, null);
			m_prevTime = 0.0f;
			m_prevDelta = 0.0f;
		}

		/// <summary>
		/// Sets and gets the name of the cue sheet.
		/// </summary>
		public string CueSheetName
		{
			get { return m_cueSheetName; }
		}

		/// <summary>
		/// 停止しているか否かを問う.
		/// </summary>
		/// <returns><c>true</c>, if pause was ised, <c>false</c> otherwise.</returns>
		public bool IsPause()
		{
			return pauseFlg;
		}

		/// <summary>
		/// 前の割り込みからの経過時間を取る.
		/// </summary>
		/// <value>The delta time.</value>
		public float deltaTime
		{
			get {
				// CRI reports playback time in milliseconds; dividing by MSec (1000) makes every
				// scroll computation work in seconds, matching GetLength.
				float time = m_cueSheet.getTime(m_cueName) / MSec;
				float val = time - m_prevTime;

				// When the playback clock has not moved forward but playback is not paused, the
				// previous frame's delta is reused so the scroll keeps moving. While paused, a
				// zero or negative delta passes through, so the scroll stops.
				if (val <= 0.0f && !IsPause()) {
					val = m_prevDelta;
				}

				// Both values are stored on every read, so this getter is stateful. Reading
				// deltaTime more than once per frame returns about zero on the second read.
				m_prevTime = time;
				m_prevDelta = val;

				return val;
			}
		}

		/// <summary>
		/// 音ファイルのパスを設定.
		/// </summary>
		private void setCueSheetPath(string path_)
		{
			m_cueSheetPath = path_;
			m_cueSheetName = System.IO.Path.GetFileNameWithoutExtension(path_);
		}

		/// <summary>
		/// 音ファイルの中にある音のファイル名.
		/// </summary>
		private void setCueName(string cueName_)
		{
			m_cueName = cueName_;
		}

		/// <summary>
		/// 再生.
		/// </summary>
		public void Play()
		{
			pauseFlg = false;
			m_cueSheet.playBgm(m_cueName, null);
		}

		/// <summary>
		/// 停止.
		/// </summary>
		public void Stop()
		{
			pauseFlg = true;
			m_cueSheet.stop();
		}

		/// <summary>
		/// ポーズ.
		/// </summary>
		public void Pause()
		{
			pauseFlg = true;
			m_cueSheet.pause();
		}

		/// <summary>
		/// ポーズから再開.
		/// </summary>
		public void Resume()
		{
			pauseFlg = false;
			m_cueSheet.resume();
		}

		/// <summary>
		/// 曲の長さ.
		/// </summary>
		public float GetLength()
		{
			float val = 0.0f;

			CriAtomExAcb acb = CriAtom.GetAcb(m_cueSheetName);
			if (acb == null) {
				App.Log("sheet:" + m_cueSheetName + " not found.");
				return val;
			}
			CriAtomEx.CueInfo cueInfo;
			if (acb.GetCueInfo(m_cueName, out cueInfo))
			{
				val = cueInfo.length / MSec;
			}

			return val;
		}
	}
}
