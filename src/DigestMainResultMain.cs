/*
 * Drives the result panel of the digest scene. Awake reads the scene's clear and event state to
 * choose the coin or event-point icon, the label and bonus text, and the before and gained
 * amounts. It also fills the loot slots and builds a chain of per-slot open animations.
 * ResultDialogIn plays the panel's entry animation, then enables the touch screen and starts
 * coResultEffect, which counts the gained amount up and then starts the loot chain. A tap calls
 * touchScreenAction, which sets the skip flag that the coroutine and the chain both check, jumps
 * every display to its final state and marks the effect finished.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Comm.Core.Api.GenericObjects.Master.MCampaign;
using PrideRia;
using UnityEngine;
using XLua;

[Hotfix]
/// <summary>
/// ダイジェストシーン下画面リザルト関係スクリプト
/// </summary>
public class DigestMainResultMain : MonoBehaviour
{
	/// <summary>
	/// リザルトアニメーター
	/// </summary>
	[SerializeField]
	private Animator m_resultAnimator;
	/// <summary>
	/// 戦利品制御
	/// </summary>
	[SerializeField]
	private ResultDrop[] m_resultDropList;
	/// <summary>
	/// コイン制御
	/// </summary>
	[SerializeField]
	private CtrlCoin m_ctrlCoin;
	// リザルト演出終了時のフラグ
	private bool m_resultEffectSkipFlag = false;
	// リザルト演出が最後まで見られたかのフラグ
	private bool m_resultEffectEndFlag = false;
	// イベント用
	private Dictionary<int, Action> m_tresureOpenEffectList;
	/// <summary>
	/// First step of the open chain, invoked by coResultEffect: the action for slot 0, or a
	/// fallback that only sets the end flag when there is no loot or the stage was not cleared.
	/// </summary>
	private Action m_tresureOpenEffect;

	/// <summary>
	/// Amount shown before the count-up; together with the next two fields it is filled only for a
	/// cleared stage and otherwise stays 0.
	/// </summary>
	private long m_nowCoin;
	private long m_getCoin;
	/// <summary>
	/// Final amount: the event's after-points for events, or before plus gained for normal stages.
	/// </summary>
	private long m_resultCoin;

	/// <summary>
	/// Set when the stored amount did not move (event points before equal after, or the user's live
	/// coin total still equals the pre-result coins); the count-up is then skipped and only the
	/// plus figure's colour switch is applied.
	/// </summary>
	private bool m_coinOverFlag = false;

	/// <summary>
	/// Cue sheet of the result sound effect, loaded once here; coinEffect plays and stops its cue
	/// "1" around the count-up.
	/// </summary>
	private AppCueSheet m_appCueSheetResult;

	/// <summary>
	/// リザルト演出の終了フラグ取得
	/// </summary>
	public bool ResultEffectEndFlag
	{
		get
		{
			// Becomes true when the last loot step finishes, when the fallback first step runs, or
			// on any tap.
			return m_resultEffectEndFlag;
		}
	}

	private void Awake()
	{
		m_appCueSheetResult = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GeResultSe().cueSheetName);

		// Created before the clear check so the key-0 lookup at the end of Awake also works on a
		// failed stage, where the dictionary stays empty.
		m_tresureOpenEffectList = new Dictionary<int, Action>();

		//クリアしている場合のみ設定
		if(AppScene<AppSceneDigestMain>.Instance.clearFlag)
		{
			//イベントステージの場合
			if(AppScene<AppSceneDigestMain>.Instance.EventFlag)
			{
				// A null icon id means the event has no item image, so the generic points sprite
				// is shown instead of the texture.
				if(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.item_icon_id != null)
				{
					m_ctrlCoin.m_icon.SetActive(false);
					m_ctrlCoin.m_imgEvItem.SetActive(true);
					m_ctrlCoin.m_imgEvItem.SetTexture(AppResourceManager.Load<Texture>(SysPath.GetEventItem(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.item_icon_id.Value), "DigestMain"));
				}
				else
				{
					m_ctrlCoin.m_imgEvItem.SetActive(false);
					m_ctrlCoin.m_icon.SetActive(true);
					m_ctrlCoin.m_icon.SetSprite("IconPt");
				}

				if(AppScene<AppSceneDigestMain>.Instance.EventCampFlag)
				{
					m_ctrlCoin.m_labelCoin.text = SysString.GetCommon(FixedStringAppStringCmn.ID.GetNum);
				}
				else
				{
					m_ctrlCoin.m_labelCoin.text = SysString.GetEvent(FixedStringAppStringEvent.ID.Ev_EventPt);
				}
			}
			else  //通常ステージの場合
			{
				m_ctrlCoin.m_imgEvItem.SetActive(false);
				m_ctrlCoin.m_icon.SetActive(true);
				m_ctrlCoin.m_icon.SetSprite("IconCoin");
				m_ctrlCoin.m_labelCoin.text = SysString.GetCommon(FixedStringAppStringCmn.ID.Coin);
			}

			//イベント・通常のキャンペーン取得コイン
			if(AppScene<AppSceneDigestMain>.Instance.EventFlag)
			{
				m_ctrlCoin.m_info.SetActive(false);

				// The event bonus line appears only when a season character bonus is present and
				// greater than 0; event stages never show the campaign line.
				if(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.seasonCharBonus != null && AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.seasonCharBonus.Value > 0)
				{
					var text = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,4406), AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.seasonCharBonus, SysString.GetEventUnitName(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.unit_name_id)); //{0} さんの X1500 XXキャンペーン効果！ のような文言を出す場合
					m_ctrlCoin.m_info2.SetActive(true);
					m_ctrlCoin.m_info2.SetLabel(text);
				}
				else
				{
					m_ctrlCoin.m_info2.SetActive(false);
				}
			}
			else
			{
				m_ctrlCoin.m_info2.SetActive(false);

				// キャンペーン情報
				var campaignList = SysMaster.GetCampaignInfoDigest();
				var count = campaignList.Count;
				if ( 0 < count ) {
					m_ctrlCoin.m_info.SetActive(true);
					var text = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn,3516), campaignList[0].campaign_effect);
					m_ctrlCoin.m_info.SetLabel(text);
				}
				else {
					m_ctrlCoin.m_info.SetActive(false);
				}
			}

			if(AppScene<AppSceneDigestMain>.Instance.EventFlag)
			{
				m_nowCoin = AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventPointBefore;
				m_getCoin = AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventPointGet;
				m_resultCoin = AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventPointAfter;
				if(AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventPointBefore == AppScene<AppSceneDigestMain>.Instance.Info.EventInfo.eventPointAfter)
				{
					m_coinOverFlag = true;
				}
			}
			else
			{
				m_nowCoin = AppScene<AppSceneDigestMain>.Instance.Info.ResultInfo.CurrentCoin;
				m_getCoin = AppScene<AppSceneDigestMain>.Instance.getCoin;
				m_resultCoin = m_nowCoin + m_getCoin;
				// Normal stages compare the user's live coin total with the pre-result value; if
				// they are equal, the gain is not counted up.
				if(SysUser.Instance.u_status.coin == m_nowCoin)
				{
					m_coinOverFlag = true;
				}
			}

			// The plus figure stays hidden until coResultEffect reveals it; the main figure starts
			// at the pre-result amount.
			m_ctrlCoin.m_numPlusCoin.SetActive(false);
			setCoinSprite(m_ctrlCoin.m_numCoin, m_nowCoin);
			setTresure();
			// イベント開始到達報酬受け取り演出
			for(var tresureCount = AppScene<AppSceneDigestMain>.Instance.tresureCount - 1; tresureCount >= 0; tresureCount--)
			{
				// Copies the loop variable, because the lambdas run later and the single shared
				// for variable would by then hold -1 for every step.
				int num = tresureCount;
				// Each step is keyed by its slot index. It plays the slot's Change animation, and
				// when that ends it runs the step for slot num+1; the last slot finds no key and
				// sets the end flag. With three items the order is 0, 1, 2, then the end flag. A
				// step does nothing once the skip flag is set, which also halts the remaining
				// chain.
				m_tresureOpenEffectList.Add(tresureCount, () => {
					if(!m_resultEffectSkipFlag)
					{
						m_resultDropList[num].PlayAnime("Change",(GameObject go) => {
							Action tresureOpenEffect;
							if(m_tresureOpenEffectList.TryGetValue(num+1,out tresureOpenEffect))
							{
								tresureOpenEffect();
							}
							else
							{
								m_resultEffectEndFlag = true;
							}
						});
					}
				});
			}
		}

		Action firstOpenEffect;
		if(m_tresureOpenEffectList.TryGetValue(0,out firstOpenEffect))
		{
			m_tresureOpenEffect = firstOpenEffect;
		}
		//タッチされなくても、演出が最後まで見られるようにレアケ対応
		else
		{
			m_tresureOpenEffect = () => {
				m_resultEffectEndFlag = true;
			};
		}
	}

	/// <summary>
	/// リザルトダイアログインアニメーションイベント
	/// </summary>
	public void ResultDialogIn()
	{
		// The touch screen is enabled and bound only after the In animation ends, so taps during
		// the entry animation never reach touchScreenAction; the coroutine runs on this component
		// and stops if its object is deactivated or destroyed.
		AnimatorHelper.Get(m_resultAnimator).Play("In", (go1) => 
		{
			AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.enabled = true;

			// ダイアログのタッチ画面に登録
			UIEventListener.Get(AppScene<AppSceneDigestMain>.Instance.dialogTouchScreen.Collider.gameObject).onClick = (GameObject go_)=>
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				touchScreenAction();
			};

			StartCoroutine(coResultEffect());
		});
	}

	/// <summary>
	/// リザルト演出
	/// </summary>
	/// <returns>コルーチン</returns>
	private IEnumerator coResultEffect()
	{
		var wait_1000ms_ = new WaitForSeconds(1.0f);
		var wait_200ms_ = new WaitForSeconds(0.2f);

		yield return wait_1000ms_;

		// コイン演出
		if(!m_resultEffectSkipFlag)
		{
			// 差分＋の表示
			m_ctrlCoin.m_numPlusCoin.SetActive(true);

			// 差分の数値を設定
			setCoinSprite(m_ctrlCoin.m_numPlusCoin, m_getCoin);

			// With nothing to count, only the colour switches; otherwise this waits for the whole
			// count-up before the loot chain.
			if(m_coinOverFlag)
			{
				changeCoinColorIndex();
			}
			else
			{
				yield return StartCoroutine(coinEffect());
			}
		}

		// Checked again because a tap during the count-up has already set the final values and
		// played every slot's After animation.
		if(!m_resultEffectSkipFlag)
		{
			yield return wait_200ms_;
			m_tresureOpenEffect();
		}

		yield return true;
	}

	/// <summary>
	/// コイン演出
	/// </summary>
	/// <returns>コルーチン</returns>
	private IEnumerator coinEffect()
	{
		yield return new WaitForSeconds(0.5f);

		// The count runs for 1.5 seconds: t is the gain scaled by elapsed/1.5 and truncated. For a
		// gain of 1000 at 0.75 s, t is 500, the plus figure shows 500 and the main figure shows
		// before+500. lerpTime is capped at maxTime, so the last pass uses ratio 1.
		var maxTime = 1.5f;
		var lerpTime = 0.0f;
		m_appCueSheetResult.playSe("1", null);

		while(lerpTime < maxTime)
		{
			lerpTime = Mathf.Min(lerpTime + Time.deltaTime, maxTime);
			var t = (int)Mathf.Lerp(0.0f, (float)m_getCoin, lerpTime / maxTime);
			var plusCoin = m_getCoin - t;
			var resultCoin = m_nowCoin + t;

			// 演出スキップ時
			if(m_resultEffectSkipFlag)
			{
				break;
			}

			setCoinSprite(m_ctrlCoin.m_numCoin, resultCoin);
			setCoinSprite(m_ctrlCoin.m_numPlusCoin, plusCoin);

			// A gain of 0 ends on the first pass with the colour switch.
			if(t >= m_getCoin)
			{
				changeCoinColorIndex();
				break;
			}
			else
			{
				// Yielding a plain value resumes the loop on the next frame.
				yield return false;
			}
		}

		// Stops the sound whether the count finished or was skipped.
		m_appCueSheetResult.stop("1");

		yield return true;
	}

	/// <summary>
	/// 画面タッチ時の動作
	/// </summary>
	private void touchScreenAction()
	{
		// Only the first tap on a cleared stage jumps ahead; later taps, and taps on a failed
		// stage, just set the end flag.
		if(AppScene<AppSceneDigestMain>.Instance.clearFlag && !m_resultEffectEndFlag)
		{
			m_resultEffectSkipFlag = true;

			// コインプラスＯＮ
			m_ctrlCoin.m_numPlusCoin.SetActive(true);

			// コインの数値設定
			if(m_coinOverFlag)
			{
				setCoinSprite(m_ctrlCoin.m_numPlusCoin, m_getCoin);
			}
			else
			{
				setCoinSprite(m_ctrlCoin.m_numPlusCoin, 0);
				setCoinSprite(m_ctrlCoin.m_numCoin, m_nowCoin + m_getCoin);
			}

			// ドロップアニメーション再生
			for(var i = 0; i < AppScene<AppSceneDigestMain>.Instance.tresureCount; i++)
			{
				// After is played on every loot slot, however far the chain had got; pending chain
				// steps then do nothing because the skip flag is set.
				m_resultDropList[i].PlayAnime("After");
			}

			// 色変更
			changeCoinColorIndex();
		}

		m_resultEffectEndFlag = true;
	}

	/// <summary>
	/// 戦利品の設定
	/// </summary>
	private void setTresure()
	{
		// Handles five slots, so m_resultDropList needs at least five entries; slots at or past
		// tresureCount are hidden, and an itemType not listed leaves its slot untouched.
		for(var i = 0; i < 5; i++)
		{
			if(i < AppScene<AppSceneDigestMain>.Instance.tresureCount)
			{
				// drop情報ごとに設定を変更
				switch(AppScene<AppSceneDigestMain>.Instance.getItemList[i].itemType)
				{
				// Cards and types 100 to 102 get a "×n" label, type 3 gets the bare number; {0:0}
				// prints the count without decimals.
				case 20 ://カード
					m_resultDropList[i].SetLabel(string.Format("×{0:0}",AppScene<AppSceneDigestMain>.Instance.getItemList[i].num));
					m_resultDropList[i].SetTexture(AppResourceManager.Load<Texture>(SysPath.GetCardIcon(AppScene<AppSceneDigestMain>.Instance.getItemList[i].id), "DigestMain"));
					break;
				case 3 ://アイテム
					m_resultDropList[i].SetTexture(AppResourceManager.Load<Texture>(SysPath.GetItem(AppScene<AppSceneDigestMain>.Instance.getItemList[i].id), "DigestMain"));
					m_resultDropList[i].SetLabel(string.Format("{0:0}", AppScene<AppSceneDigestMain>.Instance.getItemList[i].num));
					break;
				case 100:
				case 101:
				case 102:   //スキルPT・プレミアムコイン・ボーナスコイン
					m_resultDropList[i].SetTexture(AppResourceManager.Load<Texture>(SysPath.GetItem(AppScene<AppSceneDigestMain>.Instance.getItemList[i].id), "DigestMain"));
					m_resultDropList[i].SetLabel(string.Format("×{0:0}",AppScene<AppSceneDigestMain>.Instance.getItemList[i].num));
					break;
				default:
					break;
				}
			}
			else
			{
				m_resultDropList[i].SetActive(false);
			}
		}
	}

	/// <summary>
	/// コインのプラスのカラーインデックス変更
	/// </summary>
	private void changeCoinColorIndex()
	{
		m_ctrlCoin.m_numPlusCoin.SetColorContainer(1);
	}

	/// <summary>
	/// 任意のコインのスプライト変更
	/// </summary>
	/// <param name="numCoin_">コインの数値制御</param>
	/// <param name="coin_">コイン</param>
	private void setCoinSprite(CtrlCoin.NumCoin numCoin_, long coin_)
	{
		// コインを分解
		var tmpCoins = coin_.ToString().ToCharArray();

		// コインの桁数判断
		// 一桁目始まりのため必ず１が入る
		var digit = tmpCoins.Length;
		var commaCount = 0;
		var numComaList = numCoin_.m_commaList.Length;
		// One comma per full group of three after the first: 4 to 6 digits give 1, 7 to 9 give 2,
		// and 10 or more give 3; comma sprites with an index below that count are shown and the
		// rest are hidden.
		if(digit >= 4)	{	++commaCount;	}
		if(digit >= 7)	{	++commaCount;	}
		if(digit >= 10)	{	++commaCount;	}

		// 設定可能なカンマのスプライトの数分繰り返す
		for(var i = 0; i < numComaList; i++)
		{
			if(i < commaCount)
			{
				numCoin_.SetActiveComma(i, true);
			}
			else
			{
				numCoin_.SetActiveComma(i, false);
			}
		}

		// 設定可能な数のスプライトの数分繰り返す
		int tmpCountDigit = 0;	// 取り出したい数値の桁の指定（0～9まで）
		// Number sprites are walked from the highest index down, so index digit-1 gets the leading
		// digit and index 0 the ones digit. For 12345 with eight sprites, indices 7 to 5 are
		// hidden, and 4 to 0 show 1, 2, 3, 4, 5.
		var maxNum = numCoin_.m_numList.Length -1;
		for(var i = maxNum; i >= 0; i--)
		{
			if(i < digit)
			{
				// 表示する
				numCoin_.SetActiveNum(i, true);
				// 数値設定
				numCoin_.SetSpriteName(i, "Num_Coin_"+tmpCoins[tmpCountDigit]);
				// 一桁目以降
				++tmpCountDigit;
			}
			else
			{
				//非表示
				numCoin_.SetActiveNum(i, false);
			}
		}

		// 整理
		numCoin_.Reposition();
	}

	/// <summary>
	/// One loot slot, made of its root object, animator, icon texture and count label.
	/// </summary>
	[System.Serializable]
	public class ResultDrop
	{
		[SerializeField]
		private GameObject m_CtrlDrop;
		[SerializeField]
		private Animator m_animator;
		[SerializeField]
		private UITexture m_texture;
		[SerializeField]
		private UILabel m_label;

		/// <summary>
		/// アニメーション再生
		/// </summary>
		public void PlayAnime(string animeName ,GameObjectDelegate finishDel = null)
		{
			// Stopping first lets a slot restart, for example After replacing a running Change;
			// finishDel is handed to AnimatorHelper to run when the animation ends.
			AnimatorHelper.Get(m_animator).Stop();
			AnimatorHelper.Get(m_animator).Play(animeName, finishDel);
		}

		/// <summary>
		/// 親の表示切り替え
		/// </summary>
		/// <param name="enable">オン、オフ</param>
		public void SetActive(bool enable)
		{
			m_CtrlDrop.SetActive(enable);
		}

		/// <summary>
		/// テクスチャ設定
		/// </summary>
		/// <param name="texture_">テクスチャ</param>
		public void SetTexture(Texture texture_)
		{
			m_texture.mainTexture = texture_;
		}

		/// <summary>
		/// ラベル設定
		/// </summary>
		/// <param name="text_">テキスト</param>
		public void SetLabel(string text_)
		{
			m_label.text = text_;
		}
	}
	/// <summary>
	/// コイン
	/// </summary>
	[Serializable]
	public class CtrlCoin
	{
		/// <summary>
		/// コインラベル
		/// </summary>
		[SerializeField]
		public UILabel m_labelCoin;
		/// <summary>
		/// アイコン
		/// </summary>
		[SerializeField]
		public Icon m_icon;
		/// <summary>
		/// イベントアイテム
		/// </summary>
		[SerializeField]
		public ImgEvItem m_imgEvItem;
		/// <summary>
		/// 情報
		/// </summary>
		[SerializeField]
		public CtrlInfo m_info;
		/// <summary>
		/// 情報2
		/// </summary>
		[SerializeField]
		public CtrlInfo m_info2;
		/// <summary>
		/// コインプラス
		/// </summary>
		[SerializeField]
		public NumPlusCoin m_numPlusCoin;
		/// <summary>
		/// コイン
		/// </summary>
		[SerializeField]
		public NumCoin m_numCoin;

		/// <summary>
		/// Digit and comma sprites sit in a UITable; setCoinSprite calls Reposition after toggling
		/// them so that the table lays out the shown sprites again.
		/// </summary>
		[Serializable]
		public class NumCoin
		{
			/// <summary>
			/// テキストテーブル
			/// </summary>
			[SerializeField]
			public UITable m_table;
			/// <summary>
			/// 数字リスト(各桁に対応した個数だけ必要)
			/// </summary>
			[SerializeField]
			public UISprite[] m_numList;
			/// <summary>
			/// コンマリスト
			/// </summary>
			[SerializeField]
			public UISprite[] m_commaList;

			/// <summary>
			/// コンマを表示・非表示
			/// </summary>
			/// <param name="index_">番目</param>
			/// <param name="enable">表示・非表示</param>
			public void SetActiveComma(int index_, bool enable)
			{
				m_commaList[index_].gameObject.SetActive(enable);
			}

			/// <summary>
			/// 数字を表示・非表示
			/// </summary>
			/// <param name="index_">番目</param>
			/// <param name="enable">表示・非表示</param>
			public void SetActiveNum(int index_, bool enable)
			{
				m_numList[index_].gameObject.SetActive(enable);
			}

			/// <summary>
			/// 数字のスプライト名設定
			/// </summary>
			/// <param name="index_">番目</param>
			/// <param name="spriteName_">スプライト名</param>
			public void SetSpriteName(int index_, string spriteName_)
			{
				m_numList[index_].spriteName = spriteName_;
			}

			/// <summary>
			/// テキストテーブル整理
			/// </summary>
			public void Reposition()
			{
				m_table.Reposition();
			}

			/// <summary>
			/// 表示・非表示
			/// </summary>
			/// <param name="enable">表示・非表示</param>
			public void SetActive(bool enable)
			{
				m_table.gameObject.SetActive(enable);
			}
		}

		/// <summary>
		/// Adds a colour container to the digit display; changeCoinColorIndex sets index 1 once the
		/// plus figure reaches its final state.
		/// </summary>
		[Serializable]
		public class NumPlusCoin : NumCoin
		{
			/// <summary>
			/// カラーコンテナ
			/// </summary>
			[SerializeField]
			private WidgetColorContainerMaster m_colorContainer;

			/// <summary>
			/// カラーの変更
			/// </summary>
			/// <param name="index_">番目</param>
			public void SetColorContainer(int index_)
			{
				m_colorContainer.ApplyColorIndex = index_;
			}
		}

		/// <summary>
		/// For a cleared stage, Awake shows either this sprite or the ImgEvItem texture, never
		/// both.
		/// </summary>
		[Serializable]
		public class Icon
		{
			/// <summary>
			/// スプライト
			/// </summary>
			[SerializeField]
			private UISprite m_sprite;

			/// <summary>
			/// 表示・非表示
			/// </summary>
			/// <param name="enable">表示・非表示</param>
			public void SetActive(bool enable)
			{
				m_sprite.gameObject.SetActive(enable);
			}

			/// <summary>
			/// 設定
			/// </summary>
			/// <param name="spriteName_">アイコン名</param>
			public void SetSprite(string spriteName_)
			{
				m_sprite.spriteName = spriteName_;
			}
		}
		[Serializable]
		public class ImgEvItem
		{
			/// <summary>
			/// テクスチャ
			/// </summary>
			[SerializeField]
			private UITexture m_texture;
			
			/// <summary>
			/// 表示・非表示
			/// </summary>
			/// <param name="enable">表示・非表示</param>
			public void SetActive(bool enable)
			{
				m_texture.gameObject.SetActive(enable);
			}

			/// <summary>
			/// 設定
			/// </summary>
			/// <param name="texture_">テクスチャ</param>
			public void SetTexture(Texture texture_)
			{
				m_texture.mainTexture = texture_;
			}
		}

		/// <summary>
		/// Used twice: m_info holds the normal-stage campaign line and m_info2 the event bonus
		/// line, and Awake hides whichever does not apply.
		/// </summary>
		[Serializable]
		public class CtrlInfo
		{
			/// <summary>
			/// 情報オブジェクト
			/// </summary>
			[SerializeField]
			private GameObject m_ctrlInfo;
			/// <summary>
			/// ラベル
			/// </summary>
			[SerializeField]
			private UILabel m_label;

			/// <summary>
			/// 表示・非表示
			/// </summary>
			/// <param name="enable">表示・非表示</param>
			public void SetActive(bool enable)
			{
				m_ctrlInfo.SetActive(enable);
			}

			/// <summary>
			/// 設定
			/// </summary>
			/// <param name="text_">テキスト</param>
			public void SetLabel(string text_)
			{
				m_label.text = text_;
			}
		}
	}
}
