/*
 * Runs a list of Flux sequences one after another once the manager wakes. onAwake starts coInit,
 * which registers whichever data files, character objects and link balloon are assigned, waiting a
 * frame after each, and then starts coPlay. coPlay runs each SequenceInfo through coStage in list
 * order. coStage builds a SequenceControl, starts it and polls until the main sequence reports
 * that it has finished. Sub sequences start together with their main sequence but do not hold up
 * the next stage.
 */
using System.Collections;
using System.Collections.Generic;
using Flux;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 演出フローマネージャー
/// </summary>
public class EtudeFluxManager : BaseFluxManager<EtudeFluxManager>
{
	/// <summary>
	/// メッセージ情報
	/// </summary>
	[SerializeField] ScriptableObject m_messageInfoFile;

	/// <summary>
	/// メッセージデータ
	/// </summary>
	[SerializeField] ScriptableObject m_messageDataFile;

	/// <summary>
	/// 絵文字アイコン
	/// </summary>
	[SerializeField] ScriptableObject m_emoIconFile;

	/// <summary>
	/// サウンドデータ
	/// </summary>
	[SerializeField] ScriptableObject m_soundFile;

	/// <summary>
	/// 音声データ
	/// </summary>
	[SerializeField] ScriptableObject m_voiceFile;

	/// <summary>
	/// リンクバルーン
	/// </summary>
	[SerializeField] GameObject m_linkBalloonObj;

	/// <summary>
	/// キャラオブジェクト
	/// </summary>
	[SerializeField] GameObject[] m_charactorObjs;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// シーケンス情報
	/// </summary>
	[System.Serializable]
	public class SequenceInfo
	{
		/// <summary>
		/// コメント
		/// </summary>
		public string m_comment;

		/// <summary>
		/// 再生フラグ
		/// </summary>
		public bool m_play;

		/// <summary>
		/// メインシーケンス
		/// </summary>
		public FSequence m_mainSequence;

		/// <summary>
		/// サブシーケンス
		/// </summary>
		public FSequence[] m_subSequenceList;
	}

	/// <summary>
	/// 再生シーケンス
	/// </summary>
	[Header("再生シーケンス設定")]
	[SerializeField] SequenceInfo[] m_sequenceList;

	/// <summary>
	/// 再生シーケンスコントロール
	/// </summary>
	private SequenceControl m_sequenceControl;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// シーケンスコントロール
	/// </summary>
	class SequenceControl
	{
		/// <summary>
		/// シーケンスリスト
		/// </summary>
		private List<FSequence> m_seqList;

		/// <summary>
		/// 再生中フラグ
		/// </summary>
		private bool m_playFlag;

		/// <summary>
		/// 再生中フラグ参照
		/// </summary>
		public bool IsPlaying { get { return m_playFlag; } }

		/// <summary>
		/// メインシーケンス
		/// </summary>
		public FSequence MainSequence { get; private set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sequenceInfo">再生するシーケンス情報</param>
		public SequenceControl( SequenceInfo sequenceInfo )
		{
			m_playFlag = false;

			//	メインシーケンスを設定
			MainSequence = sequenceInfo.m_mainSequence;

			//	終了コールバックを設定
			sequenceInfo.m_mainSequence.OnFinishedCallback.AddListener( ( seq ) =>
			{
				// Only the main sequence clears the flag, so IsPlaying turns false when it
				// finishes even if sub sequences are still running.
				m_playFlag = false;
			});

			//	シーケンスリストを作成
			m_seqList = new List<FSequence>();

			//	メイン
			m_seqList.Add( sequenceInfo.m_mainSequence );

			//	サブ
			int max = sequenceInfo.m_subSequenceList.Length;
			// The main sequence sits at index 0, so Play starts it before any sub sequence; null
			// entries are kept here and skipped at play time.
			for ( int i = 0; i < max; i++ )
			{
				m_seqList.Add( sequenceInfo.m_subSequenceList[i] );
			}
		}

		/// <summary>
		/// 再生する
		/// </summary>
		public void Play()
		{
			// Set before starting so coStage's wait loop sees true on its first check.
			m_playFlag = true;

			int max = m_seqList.Count;

			//	先行して再生
			for ( int i = 0; i < max; i++ )
			{
				if ( m_seqList[i] != null )
				{
					App.Log( m_seqList[i].name );
					m_seqList[i].Play();  // 開始処理
					// Each sequence is started and paused at once, and none is resumed until every
					// entry has been started, so they all resume together in the second pass.
					m_seqList[i].Pause(); // 一時停止処理
				}
			}

			//	再開（先行再生した分は再生できるように）
			for ( int i = 0; i < max; i++ )
			{
				if ( m_seqList[i] != null )
				{
					m_seqList[i].Resume(); // 一時停止を解除する
				}
			}
		}
	}

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// 起動時
	/// </summary>
	protected override void onAwake()
	{
		base.onAwake();

		//	初期化コルーチン
		StartCoroutine( coInit() );
	}

	// 初期化コルーチン
	private IEnumerator coInit()
	{
		//	各種データ追加
		if ( m_messageInfoFile != null ) { AddMessageInfoData<FluxMessageInfoScriptableObject>( m_messageInfoFile ); yield return false; }
		// Each yield return false waits one frame before the next registration.
		if ( m_messageDataFile != null ) { AddMessageData<FluxMessageDataScriptableObject>( m_messageDataFile ); yield return false; }
		if ( m_emoIconFile != null ) { AddEmoIconData<FluxEmoIconScriptableObject>( m_emoIconFile ); yield return false; }
		if ( m_soundFile != null ) { AddSoundData<FluxSoundScriptableObject>( m_soundFile, new PerformanceFluxCriSound() ); yield return false; }
		if ( m_voiceFile != null ) { AddVoiceData<FluxVoiceScriptableObject>( new int [] { 1, 2, 3, 4, 5, 6 }, m_voiceFile, new PerformanceFluxCriVoice() ); yield return false; }

		//	キャラオブジェクトを設定
		if ( m_charactorObjs != null ) { SetSdChrObject( m_charactorObjs ); yield return false; }

		//	リンクバルーンを設定
		if ( m_linkBalloonObj != null ) { SetLinkBalloon( m_linkBalloonObj ); yield return false; }

		//	再生開始
		StartCoroutine( coPlay() );

		yield return false;
	}

	//	ステージセット
	private IEnumerator coPlay()
	{
		//	順番に再生
		int max = m_sequenceList.Length;
		for ( int i = 0; i < max; i++ )
		{
			// Yielding the started coroutine holds coPlay until that stage ends, so stages never
			// overlap.
			yield return StartCoroutine( coStage( m_sequenceList[i] ) );
		}

		yield return false;
	}

	//	シーケンス再生
	private IEnumerator coStage( SequenceInfo sequence )
	{
		//	シーケンスが入ってないならスキップ
		if ( sequence.m_mainSequence == null )
		{
			yield break;
		}

		//	再生停止されてるならスキップ
		if ( sequence.m_play == false )
		{
			// A stage with no main sequence or with m_play off ends at once, and coPlay moves on
			// to the next.
			yield break;
		}

		//	再生開始
		m_sequenceControl = new SequenceControl( sequence );
		// m_sequenceControl is replaced for each stage, so it only tracks the current one.
		m_sequenceControl.Play();

		//	再生待ち
		while ( m_sequenceControl.IsPlaying )
		{
			// Polls once per frame until the main sequence's finish callback clears the flag.
			yield return false;
		}

		yield return true;
	}

	//	起動コール
	public void FlowStart()
	{
		// Calls only the base class's onAwake, so coInit and playback are not started from here.
		base.onAwake();
	}

}
