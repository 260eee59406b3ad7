/*
 * Drives the two profile tabs. OnStart stores a callback, hooks click handlers on both buttons and
 * selects user info first. Every selection updates both button sprites and then passes the pair of
 * flags to the callback.
 */
using UnityEngine;
using System;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.User;

/// <summary>
/// MenuProfile：タブ.
/// </summary>
public class MenuProfileTab : MonoBehaviour
{
	[SerializeField]
	[Header("ユーザー情報ボタン")]
	private MenuProfileTabButton m_btnUserInfo = null;			//!< ユーザー情報ボタン.
	[SerializeField]
	[Header("プレイ情報ボタン")]
	private MenuProfileTabButton m_btnPlayData = null;			//!< プレイ情報ボタン.

	private Action<bool, bool> m_selectDataDel = null;

	public void OnStart(Action<bool, bool> del)
	{
		m_selectDataDel = del;

		buttonSetting();	// ボタン設定.

		selectFlagSetting(true, false); // 初期表示.
	}

    // ボタンの設定.
    private void buttonSetting()
    {
        // ユーザー情報.
        AppClickSoundEventTab.Get(m_btnUserInfo.gameObject).onClick += (go) =>
		{
			selectFlagSetting(true, false);
		};

		// プレイ情報
        AppClickSoundEventTab.Get(m_btnPlayData.gameObject).onClick += (go) =>
		{
			selectFlagSetting(false, true);
		};
    }

	// 選択フラグの設定.
	private void selectFlagSetting(bool userInfo, bool playData)
	{
		m_btnUserInfo.selectButton(userInfo);
		m_btnPlayData.selectButton(playData);
		// The callback also runs inside OnStart, so the delegate passed to OnStart must not be
		// null.
		m_selectDataDel(userInfo, playData);
	}
}
