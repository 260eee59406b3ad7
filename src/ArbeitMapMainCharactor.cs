/*
 * Builds a row of SD characters, one per card id, each under the matching linkChr slot, and sends
 * motion, voice and face commands to them. Setting stores the map, card ids and tag, then runs a
 * coroutine that creates the characters one after another. Each SdChr spawns its model, motion
 * object, animator controllers, texture and emotion icons over several frames. Most commands loop
 * over m_sdchr; Jump and the transition end actions give the last character its own callback.
 * SetInGamePrevMove or SetSelectPrevMove arms a shared timer and a one-shot end action, which
 * InGamePrevUpdate or SelectPrevUpdate then advances each frame to slide slot 0 vertically for one
 * second.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// linkChr[i] becomes the parent of the character built from m_cardIds[i], so it needs at least as
/// many entries as there are card ids, or createSdChr throws IndexOutOfRangeException.
/// </summary>
[Serializable]
public class ArbeitMapMainCharactor
{
	//左にキャラクタ、右にセリフ
	[SerializeField]
	public GameObject[] linkChr;

	//初期化中の移動時間
	private const float InGamePrevMoveTime = 1f;
	//初期化が完了した際に発行するアクション
	private Action m_inGamePrevEnd;
	//初期化用フレーム計測
	private float m_inGamePrevCurrentTime;
	//初期化中の移動差分
	private float m_inGamePrevLength;
	//カードID
	private int[] m_cardIds;
	//タグ
	private string m_tagName;
	//キャラクタ情報
	private SdChr[] m_sdchr;
	//マップ参照
	private ArbeitMapMain m_map;
	
	//キャラクタの数だけ判定する.
	/*
	 * pattern1 = loop_に渡す
	 * pattern2 = loop_,last_を渡す
	 */
	private void getSdChr(Action<SdChr> loop_,Action<SdChr> last_)
	{
		// m_sdchr is null until createSdChr has run with at least one card id; in that case
		// neither callback runs.
		if (m_sdchr == null)
		{
			return;
		}
		//クッションが複数あるか.
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			// Only the final element goes to last_: with three characters, loop_ gets 0 and 1 and
			// last_ gets 2; with one character, only last_ runs.
			if (count != chrCount - 1)
			{
				//起動したいクッションを実行,lastは除く!!
				loop_(m_sdchr[count]);
			}
			else
			{
				//必ず最後に実行したいもの.
				last_(m_sdchr[count]);
			}
		}
	}
	//キャラクタの数だけ判定する.
	/*
	 * pattern1 = loop_に渡す
	 */
	private void getSdChr(Action<SdChr> loop_)
	{
		if (m_sdchr == null)
		{
			return;
		}
		//クッションが複数あるか.
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			loop_(m_sdchr[count]);
		}
	}

	//0のセリフの状態.(MOTION)
	public bool JumpState
	{
		// Reads only character 0, so m_sdchr must already be created.
		get { return m_sdchr[0].Motion.JumpState; }
	}
	//全方向変換
	public bool DirRight
	{
		set
		{
			// There is only a setter: it applies the same facing to every character and does
			// nothing before creation.
			getSdChr((SdChr sdChr_) =>
			{
				sdChr_.Motion.DirRight = value;
			});
		}
	}

	//セットアップ(全体)
	public IEnumerator Setting(ArbeitMapMain map_, int[] cardId_, string tagName_)
	{
		// These must be set before create runs, because createSdChr and the SdChr constructor read
		// all three.
		m_map = map_;
		m_cardIds = cardId_;
		m_tagName = tagName_;
		yield return create();
	}

	//作成
	private IEnumerator create()
	{
		yield return createSdChr();
	}

	//キャラクタの作成
	private IEnumerator createSdChr()
	{
		//キャラクタ情報がなければ、なにもしない.
		if (m_cardIds == null || m_cardIds.Length < 1)
		{
			// This leaves m_sdchr null, so the null-guarded methods do nothing, but ResetAllAnim
			// and the Left and Right methods index it and throw.
			yield break;
		}

		//キャラクタの数だけ作る.
		int count = m_cardIds.Length;
		//クッション管理情報追加.
		m_sdchr = new SdChr[count];
		// The path index is noChr + 1, so the first character uses path 1. Each Create is pumped
		// by hand so that its per-stage yields pass out through this coroutine.
		for (int noChr = 0; noChr < count; noChr++)
		{
			//カードID
			int card = m_cardIds [noChr];
			//クッションを作る.
			m_sdchr [noChr] = new SdChr (m_map, card, AppSceneArbeit.Path.GetSdChr (noChr + 1), linkChr [noChr], m_tagName);
			//生成
			IEnumerator sdChrCreate = m_sdchr [noChr].Create ();
			while (sdChrCreate.MoveNext ())
			{
				yield return sdChrCreate.Current;
			}
			//音系の無効化
			if (noChr != 0)
			{
				// Only character 0 keeps motion sound effects on; every later character is muted
				// once it has been created.
				m_sdchr [noChr].MotionSE (false);
			}
		}
	}

	//リセット処理（顔表情）
	public void ResetAllAnim()
	{
		// Unlike MotionStop, this has no null check, so it needs m_sdchr to have been created.
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			m_sdchr[count].ResetAllAnimator();
		}
	}

	/// <summary>
	/// Restores only the angle controller that was saved at creation and re-enables that animator.
	/// </summary>
	public void ResetAngleAnim()
	{
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			m_sdchr[count].ResetAngleAnimator();
		}
	}

	/// <summary>
	/// Restores the act and face controllers and leaves the angle animator as it is.
	/// </summary>
	public void ResetSpeakAnim()
	{
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			m_sdchr[count].ResetSpeakAnimator();
		}
	}
	
	//止める(MOTION)
	public void MotionStop()
	{
		if (m_sdchr == null)
		{
			return;
		}
		//クッションが複数あるか.
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			m_sdchr[count].MotionStop();
		}
	}

	//リセットする(Wait)
	public void MotionReset()
	{
		if (m_sdchr == null)
		{
			return;
		}
		//クッションが複数あるか.
		int chrCount = m_sdchr.Length;
		for (int count = 0; count < chrCount; count++)
		{
			m_sdchr[count].MotionReset();
		}
	}

	//基本状態(MOTION)
	public void Base()
	{
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.ChangeBase();
		});
	}

	//ジャンプ
	public void Jump(Action result_)
	{
		// The non-last characters jump without a callback; result_ goes only to the last
		// character's ChangeJump.
		getSdChr((SdChr sdchr_) =>
		         {
			//単発で起動しておく.
			sdchr_.Motion.ChangeJump();
		},
		(SdChr last_) =>
		         {
			//本来のものを起動しなおし.
			last_.Motion.ChangeJump(result_);
		});
	}

	//ウォークモード
	public void Walk()
	{
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.ChangeWalk();
		});
	}

	//ランモード
	public void Run()
	{
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.ChangeRun();
		});
	}

	//WaitFlagを待つ
	public void WaitUpdate(float delta_)
	{
		// Passes the frame delta to each character's wait handling.
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.WaitUpdate(delta_);
		});
	}

	//アクションなし飛ぶだけ.
	public void SpotJump()
	{
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.SpotJump();
		});
	}
	#region //ボイス

	//左側(Face&Act)
	public void LeftSpeak(string clipAct_, string clipFace_, Action result_)
	{
		// Index 0 is the left character and index 1 the right, so the Right methods need at least
		// two card ids.
		m_sdchr[0].Motion.Speak(clipAct_, clipFace_, result_);
	}
	//右側(Face&Act)
	public void RightSpeak(string clipAct_, string clipFace_, Action result_)
	{
		m_sdchr[1].Motion.Speak(clipAct_, clipFace_, result_);
	}
	
	//左音声終了まで(Wait)
	public void LeftSpeakWait()
	{
		// This is the same Wait(0, 0) call that SdChr.MotionStop makes after WaitStop.
		m_sdchr[0].Motion.Wait(0, 0);
	}
	//右音声終了まで(Wait)
	public void RightSpeakWait()
	{
		m_sdchr[1].Motion.Wait(0, 0);
	}
	
	//左とめる(Wait)
	public void LeftStop()
	{
		m_sdchr[0].Motion.SpeakStop();
	}
	//右とめる(Wait)
	public void RightStop()
	{
		m_sdchr[1].Motion.SpeakStop();
	}
	
	//左鳴かせずに表情のみ
	public void LeftFace(string clipFace_, float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
	{
		// With the defaults, the expression plays from normalized time 0 with no blend and no
		// callback.
		m_sdchr[0].Motion.Face.Play(clipFace_, normalizedTime_, blendTime_, result_);
	}
	//右鳴かせずに表情のみ
	public void RightFace(string clipFace_, float normalizedTime_ = 0.0f, float blendTime_ = 0.0f, Action result_ = null)
	{
		m_sdchr[1].Motion.Face.Play(clipFace_, normalizedTime_, blendTime_, result_);
	}

	#endregion
	#region //ゲーム中-起動

	//ゲーム中に行く場合のモーション
	public void SetInGamePrevMove(Action act_)
	{
		// Resetting the shared timer restarts the one-second slide. Call this before
		// InGamePrevUpdate.
		m_inGamePrevCurrentTime = 0;
		// This is the vertical distance from slot 0 to slot 1 at call time: with y0 = -100 and y1
		// = 50 it is 150.
		m_inGamePrevLength = linkChr [1].transform.localPosition.y - linkChr [0].transform.localPosition.y;
		// The left character takes the reversed angle and starts walking in that animation's
		// callback. The right character returns to its base angle.
		m_sdchr[0].Motion.Angle.Reverse(0f, 0f, () => {
			m_sdchr[0].Motion.Walk.Walk();
		});
		m_sdchr[1].Motion.Angle.Base();
		// Stored, not run: InGamePrevUpdate invokes it after the slide, putting every character
		// into a 0.2 wait and then calling act_.
		m_inGamePrevEnd = () =>
		                  {
			getSdChr((SdChr sdChr_) =>
			         {
				//待機槽.
				sdChr_.Motion.Wait(0, 0.2f);
			}, (SdChr last_) =>
			{
				//待機槽.
				last_.Motion.Wait(0, 0.2f);
			});
			act_();
		};
	}

	//ゲーム中に戻る場合のモーション
	public void SetSelectPrevMove(Action act_)
	{
		// m_inGamePrevLength is not recomputed here, so the slide reuses the distance from the
		// last SetInGamePrevMove.
		m_inGamePrevCurrentTime = 0;
		m_sdchr[0].Motion.Angle.Base(0f, 0f, () => {
			m_sdchr[0].Motion.Walk.Walk();
		});
		m_sdchr[1].Motion.Angle.Base();
		// Each character waits 0.2 and turns through ChangeAngle in that wait's callback; then
		// act_ runs.
		m_inGamePrevEnd = () =>
		                  {
			getSdChr((SdChr sdChr_) =>
			         {
				//待機槽.
				sdChr_.Motion.Wait(0, 0.2f, () =>
				                   {
					sdChr_.Motion.ChangeAngle();
				});
			}, (SdChr last_) =>
			{
				//待機槽.
				last_.Motion.Wait(0, 0.2f, () =>
				                  {
					last_.Motion.ChangeAngle();
				});
			});
			act_();
		};
	}

	public void InGamePrevUpdate(float delta_)
	{
		// Position is DefPosY + length * t over InGamePrevMoveTime (1 s). With DefPosY = -100,
		// length 150 and t = 0.5, y = -25. The value is not clamped, so if t goes from 0.98 to
		// 1.03 in one step, y reaches 54.5.
		if (m_inGamePrevCurrentTime < InGamePrevMoveTime)
		{
			m_inGamePrevCurrentTime += delta_;
			linkChr[0].transform.localPosition = new Vector3(linkChr[0].transform.localPosition.x,
			                                                 m_sdchr[0].DefPosY + ((m_inGamePrevLength / InGamePrevMoveTime) * m_inGamePrevCurrentTime),
			                                                 linkChr[0].transform.localPosition.z);

		}
		else
		{
			// Clearing the action after one call means the end action runs once per Set call, even
			// though the update keeps being called.
			if (m_inGamePrevEnd != null)
			{
				//初期段階の画面にする.
				m_inGamePrevEnd();
				m_inGamePrevEnd = null;
			}
		}
	}

	public void SelectPrevUpdate(float delta_)
	{
		if (m_inGamePrevCurrentTime < InGamePrevMoveTime)
		{
			m_inGamePrevCurrentTime += delta_;
			// Slot 0 moves down from slot 1's current y at the same rate: with length 150 and t =
			// 0.5, y is y1 - 75.
			linkChr[0].transform.localPosition = new Vector3(linkChr[0].transform.localPosition.x,
			                                                 (linkChr[1].transform.localPosition.y) - ((m_inGamePrevLength / InGamePrevMoveTime) * m_inGamePrevCurrentTime),
			                                                 linkChr[0].transform.localPosition.z);
			
		}
		else
		{
			if (m_inGamePrevEnd != null)
			{
				//初期段階の画面にする.
				m_inGamePrevEnd();
				m_inGamePrevEnd = null;
			}
		}
	}
	
	#endregion
	//コントロール
	public void Control()
	{
		// The per-frame driver calls Update on each character's motion.
		getSdChr((SdChr sdChr_) =>
		         {
			sdChr_.Motion.Update();
		});
	}

	//実際のキャラクタの管理情報
	public class SdChr
	{
		//適用するカードID
		private int m_cardId;
		//取得に必要なパス
		private string m_path;
		//取得に必要なタグ名
		private string m_tagName;
		//親を取得
		private GameObject m_parent;
		//動きを制御する.
		public ArbeitMapMainCharactorMotion m_motion;
		//マップ参照
		private ArbeitMapMain m_map;
		//SEが有効か.
		private bool seMotion = true;

		//制御スクリプト
		public CharactorSdScript Script { get; private set; }
		//動きをCPにする.
		public ArbeitMapMainCharactorMotion Motion { get { return m_motion; } }
		//角度制御用COPをCPにする.
		public Animator Angle { get { return Script.ctrlAngleAnimator; } }
		//行動制御CP
		public Animator Act { get { return Script.ctrlActAnimator; } }
		//顔表情CP
		public Animator Face { get { return Script.ctrlFaceAnimator; } }
		//生み出した角度のYを取得
		public float DefPosY { get; private set; }

		/// <summary>
		/// The three def fields are filled by createSdChrAnim and restored by the Reset*Animator
		/// methods. They are null until creation finishes.
		/// </summary>
		public RuntimeAnimatorController defAngle = null;
		public RuntimeAnimatorController defAct = null;
		public RuntimeAnimatorController defFace = null;

		/// <summary>
		/// DefPosY is captured from the parent at construction, before any slide, and
		/// InGamePrevUpdate measures from it.
		/// </summary>
		public SdChr(ArbeitMapMain map_, int cardId_, string path_, GameObject parent_, string tagName_)
		{
			m_map = map_;
			m_cardId = cardId_;
			m_path = path_;
			m_parent = parent_;
			m_tagName = tagName_;
			DefPosY = m_parent.transform.localPosition.y;
		}

		//SD生成
		public IEnumerator Create()
		{
			IEnumerator sdchr = createSdChr();
			while (sdchr.MoveNext())
			{
				yield return sdchr.Current;
			}
		}

		//SE
		public void MotionSE(bool on_)
		{
			m_motion.SE(on_);
		}

		//完全リセット
		public void MotionStop()
		{
			// This stops the wait state and then issues Wait(0, 0); MotionReset only calls
			// WaitReset.
			m_motion.WaitStop();
			m_motion.Wait(0, 0);
		}

		//完全リセット
		public void MotionReset()
		{
			m_motion.WaitReset();
		}

		//キャラクタ情報を生成
		private IEnumerator createSdChr()
		{
			//キャラクタを生成
			GameObject sdChrObj = AppUIManager.CreateInstance(m_path, m_parent, m_tagName);
			//スクリプトを取得.
			CharactorSdScript script = sdChrObj.GetComponent<CharactorSdScript>();
			//キャラクタ用のスクリプトを取得.
			Script = script;
			// Three one-frame yields split the stages, so each character takes at least three
			// frames to build.
			yield return null;
			//モーションの作成
			createSdChrMotion();
			//アニメーションの作成
			createSdChrAnim();
			yield return null;
			//画像の作成
			createSdChrImg();
			yield return null;
			//エモーションアイコンの作成.
			createSdChrEmo();
		}

		//モーションの作成
		private void createSdChrMotion()
		{
			m_motion = new ArbeitMapMainCharactorMotion(m_map, this, m_tagName);
		}

		//アニメーションの作成
		private void createSdChrAnim()
		{
			// The temporary instance only lends its Animator controller. It is destroyed right
			// after, and the controller reference is put on the act animator.
			GameObject effect = AppUIManager.CreateInstance(
				"Prefab/3D/ArbeitMain/Obj/Arbeit_SdChr01.prefab",
				App.UI.Main,
				m_tagName
			);
			//まずコントローラーを入手
			RuntimeAnimatorController ctrl = effect.GetComponent<Animator>().runtimeAnimatorController;
			//動きを確認する.
			MonoBehaviour.Destroy(effect);
			//アクションをセットする.
			Script.ctrlActAnimator.runtimeAnimatorController = ctrl;

			// 丸ごとリセットのためリセット前の状態を保持しておく
			defAngle = Script.ctrlAngleAnimator.runtimeAnimatorController;
			// defAct is read after that assignment, so resets restore the borrowed controller
			// rather than the model's own one.
			defAct = Script.ctrlActAnimator.runtimeAnimatorController;
			defFace = Script.ctrlFaceAnimator.runtimeAnimatorController;
		}

		//画像AET
		private void createSdChrImg()
		{
			// The texture is chosen by card id and loaded under the same tag as the instances.
			Texture img = AppResourceManager.Load<Texture>(SysPath.GetSdChr(m_cardId), m_tagName);
			Script.SetTexture (img);
		}

		//エモーアニメ再作成
		private void createSdChrEmo()
		{
			//エモーションアイコンを作成.
			GameObject emo07 = AppUIManager.CreateInstance(
				"Prefab/3D/ShowMain/EmoIcon/EmoIcon07.prefab",
				Script.linkEmoObj,
				m_tagName
			);
			//エモーションアイコンを作成.
			GameObject emo12 = AppUIManager.CreateInstance(
				"Prefab/3D/ShowMain/EmoIcon/EmoIcon12.prefab",
				Script.linkEmoObj,
				m_tagName
			);

			//エモーションアイコンの一覧.
			Dictionary<string, EmoIconScript> emoicon = new Dictionary<string, EmoIconScript>();

			//エモーション07を収納
			emoicon.Add("Emo07", emo07.GetComponent<EmoIconScript>());
			//エモーション12を収納
			emoicon.Add("Emo12", emo12.GetComponent<EmoIconScript>());
			//エモーションアイコンを実装.
			m_motion.InitWait(emoicon);

			//作ったものをきえさせる.
			emo07.SetActive(false);
			// Both icons are registered with the motion under the keys "Emo07" and "Emo12" (which
			// needs m_motion, created in an earlier stage) and then hidden.
			emo12.SetActive(false);
		}
		public void ResetAllAnimator()
		{
			// This puts back all three saved controllers and re-enables each animator.
			Script.ctrlAngleAnimator.runtimeAnimatorController = defAngle;
			Script.ctrlActAnimator.runtimeAnimatorController = defAct;
			Script.ctrlFaceAnimator.runtimeAnimatorController = defFace;
			Script.ctrlActAnimator.enabled = true;
			Script.ctrlFaceAnimator.enabled = true;
			Script.ctrlAngleAnimator.enabled = true;
		}

		public void ResetSpeakAnimator()
		{
			Script.ctrlActAnimator.runtimeAnimatorController = defAct;
			Script.ctrlFaceAnimator.runtimeAnimatorController = defFace;
			Script.ctrlActAnimator.enabled = true;
			Script.ctrlFaceAnimator.enabled = true;
		}

		public void ResetAngleAnimator()
		{
			Script.ctrlAngleAnimator.runtimeAnimatorController = defAngle;
			Script.ctrlAngleAnimator.enabled = true;
		}
	}
}
