/*
 * Replays the clear entry animation from the start. When it ends, it plays voice cue digest04 from
 * the in-game voice cue sheet of the character on the card in deck slot card_no_1, skips the voice
 * if no cue sheet is found, then runs the optional callback.
 */
using System;
using UnityEngine;

/// <summary>
/// デイジェストシーン下画面リザルトクリア関係スクリプト
/// </summary>
public class DigestResultClearMain : MonoBehaviour
{
	public Animator resultCearAnimator;

	public void In(Action action = null)
	{
		AnimatorHelper.Get(resultCearAnimator).Stop();
		AnimatorHelper.Get(resultCearAnimator).Play("ResultClear_In", (GameObject go) =>
		{
			// カードIDを取得
			var card_id = SysUser.GetCardObject(AppScene<AppSceneDigestMain>.Instance.DeckInfo.deckInfo.card_no_1.Value).card_id;
			// キャラクターIDを取得
			var chara_id_ = SysMaster.GetCardObject(card_id).chara_id;
			// キューシートを取得
			var cueSheet = MonoSingleton<AppCueSheetManager>.Instance.getCueSheet(SysSound.GetInGameVoice(chara_id_).cueSheetName);

			if (cueSheet != null)
			{
				// ボイス設定
				cueSheet.playVoice("digest04");
			}

			if (action != null)
			{
				action();
			}
		});
	}
}
