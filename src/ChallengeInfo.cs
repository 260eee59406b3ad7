/*
 * Header panel for one challenge type, built on ChallengeAnime. Setup writes the title, the
 * balloon text and a cleared-over-total count into their labels. It can attach a click handler to
 * the button collider. It then enables or disables the button depending on whether
 * AppSceneChallenge reports any IDs in its non-receive list for that type. Counts come from the
 * user task arrays in SysUser and the master task arrays in SysMaster.
 */
using System;
using UnityEngine;
using static Sys;

/// <summary>
/// チャレンジの情報を表示するクラス
/// </summary>
public class ChallengeInfo : ChallengeAnime {
	// ボタン色用
	const int OnColorIndex = 0;
	/// <summary>
	/// These indices are applied to both colour containers together by EnableButton: 0 when the
	/// button is enabled, 1 when it is disabled.
	/// </summary>
	const int OffColorIndex = 1;

	#region
	[SerializeField]
	private UILabel m_labelMain;


	[SerializeField]
	private UILabel m_labelListNum;

	[SerializeField]
	private UILabel m_labelBalloon;

	[SerializeField]
	private BoxCollider m_btnCol;		// コライダー

	[SerializeField]
	private PrideRia.UILabelColorContainer m_btnLabelColor;	// 色のコンテナ

	[SerializeField]
	private PrideRia.WidgetColorContainer m_btnWidgetColor;	// 色のコンテナ

	AppSceneChallenge.ChallengeType m_type;

	//-------------------------------------------------------------------
	/// <summary>
	/// セットアップ
	/// </summary>
	//-------------------------------------------------------------------
	public void Setup(AppSceneChallenge.ChallengeType currentType, Action onClick = null) {
		// The three text setters run before the button state is decided. Each one leaves its label
		// unchanged for a type it does not handle.
		setBottomText(currentType);
		setBalloonText(currentType);
		setListLabel(currentType);
		// The handler is added with +=, so calling Setup several times with a callback stacks the
		// handlers and each click runs all of them.
		if (onClick != null) {
			AppClickSoundEventOk.Get(m_btnCol.gameObject).onClick += (go) => {
				if (onClick != null) {
					onClick();
				}
			};
		}

		// The button state is decided after the click handler is attached, so the handler sits on
		// a collider that may be disabled straight away.
		setupButton (currentType);
	}


	//-------------------------------------------------------------------
	/// <summary>
	/// ボタンを無効にする
	/// </summary>
	//-------------------------------------------------------------------
	public void setupButton(AppSceneChallenge.ChallengeType m_type) {
		var list = AppSceneChallenge.GetNonReceiveIdList (m_type);

		// An empty list turns the button off, and any entry turns it on.
		EnableButton (list.Count != 0);
	}


	//-------------------------------------------------------------------
	/// <summary>
	/// ボタンを無効にする有効にする
	/// </summary>
	//-------------------------------------------------------------------
	public void EnableButton(bool enable) {
		// Label colour, widget colour and the collider are switched together, so a disabled button
		// looks inactive and also ignores clicks.
		var colorIndex = enable ? OnColorIndex : OffColorIndex;
		m_btnLabelColor.ApplyColorIndex = colorIndex;
		m_btnWidgetColor.ApplyColorIndex = colorIndex;
		m_btnCol.enabled = enable;
	}


	//-------------------------------------------------------------------
	/// <summary>
	/// 小ラベルのセット
	/// </summary>
	//-------------------------------------------------------------------
	private void setBottomText(AppSceneChallenge.ChallengeType type) {
		// There is no default branch, so any other type keeps the label's existing text.
		switch(type) {
		case AppSceneChallenge.ChallengeType.Daily:
			m_labelMain.text = SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Text01_1);
			break;
		case AppSceneChallenge.ChallengeType.Weekly:
			m_labelMain.text = SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Text01_2);
			break;
		case AppSceneChallenge.ChallengeType.Limited:
			m_labelMain.text = SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_Text01_3);
			break;
		}
	}


	//-------------------------------------------------------------------
	/// <summary>
	/// かき出しラベルのセット
	/// </summary>
	//-------------------------------------------------------------------
	private void setBalloonText(AppSceneChallenge.ChallengeType type) {
		// All three types share the same balloon string, and any other type leaves the text
		// unchanged.
		switch (type) {
		case AppSceneChallenge.ChallengeType.Daily:
		case AppSceneChallenge.ChallengeType.Weekly:
		case AppSceneChallenge.ChallengeType.Limited:
			m_labelBalloon.text = SysString.GetChallenge(FixedStringAppStringChallenge.ID.Ch_ManagerText);
			break;
		}
	}


	//-------------------------------------------------------------------
	/// <summary>
	/// 右下のラベル
	/// </summary>
	//-------------------------------------------------------------------
	private void setListLabel(AppSceneChallenge.ChallengeType type) {
		// 全体数
		int listNum = 0;
		// クリア数
		int clearNum = 0;
		// Each branch counts the user entries whose clear_flag is 1, skipping null entries and a
		// null array. The total is the length of the master table. For example, 2 cleared out of a
		// 5-row master table shows "2/5". An unknown type shows "0/0".
		switch (type) {
		case AppSceneChallenge.ChallengeType.Daily:
			if( SysUser.Instance.u_task_daily != null ){
				int num = SysUser.Instance.u_task_daily.Length;
				for (int i = 0; i < num; i++) {
					var data = SysUser.Instance.u_task_daily [i];
					if (data != null && data.clear_flag == 1) {
						clearNum++;
					}
				}
			}

			// The master array is read without a null check, unlike the user array above it.
			listNum = SysMaster.Instance.m_task_daily.Length;
			break;

		case AppSceneChallenge.ChallengeType.Weekly:

			// クリア数
			if (SysUser.Instance.u_task_weekly != null) {
				int num = SysUser.Instance.u_task_weekly.Length;
				for (int i = 0; i < num; i++) {
					var data = SysUser.Instance.u_task_weekly [i];
					if (data != null && data.clear_flag == 1) {
						clearNum++;
					}
				}
			}

			listNum = SysMaster.Instance.m_task_weekly.Length;
			break;

		case AppSceneChallenge.ChallengeType.Limited:
			// クリア数
			if (SysUser.Instance.u_task_limited != null) {
				int num = SysUser.Instance.u_task_limited.Length;
				for (int i = 0; i < num; i++) {
					var data = SysUser.Instance.u_task_limited [i];
					if (data != null && data.clear_flag == 1) {
						clearNum++;
					}
				}
			}

			listNum = SysMaster.Instance.m_task_limited.Length;
			break;
		}

		setListLabel (clearNum, listNum);
	}
	private void setListLabel(int clearNum, int listNum ) {
		// The text is plain cleared/total with no clamping, so it shows whatever counts were
		// passed in.
		m_labelListNum.text = clearNum + "/" + listNum;
	}


	#endregion

}
