using UnityEngine;
using Comm;
using Comm.Api;
using System;
using Comm.Core.Api.Title.Reward.Response;

/// <summary>
/// TitleList管理
/// </summary>
public class MenuTitleListManager : MonoSingleton<MenuTitleListManager> {
	/// <summary>
	/// データ領域
	/// </summary>
	public Root TitleReward {
		get { return ApiCommManager.Instance.DataStoreReader.TitleReward; }
	}
	/// <summary>
	/// 初期化
	/// </summary>
	protected override void onAwake() {
	}
	/// <summary>
	/// 通信：設定
	/// </summary>
	/// <param name="titleId_">Title identifier.</param>
	/// <param name="success_">Success.</param>
	/// <param name="error_">Error.</param>
	public void ConnectTitleSet(int titleId_, int? titleId2_, Action success_, Action<int> error_) {
		// 設定通信
		SysRequestTitle.Equipment(titleId_, titleId2_, (statusCode_) => {
			// On failure only the network error dialog is shown; error_ is never called and
			// success_ is skipped.
			if (statusCode_ != enStatusCode.OK) {
				DialogNetworkError.OpenTop(statusCode_);
				return;
			}
			success_();
		});
	}
	/// <summary>
	/// 通信：称号に紐づく報酬受け取
	/// </summary>
	/// <param name="titleId_">Title identifier.</param>
	/// <param name="success_">Success.</param>
	/// <param name="error_">Error.</param>
	public void ConnectRewardGet(int titleId_, Action<Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject[]> success_, Action<int> error_) {
		SysRequestTitle.Reward(titleId_, (statusCode_) => {
			if (statusCode_ != enStatusCode.OK) {
				DialogNetworkError.OpenTop(statusCode_);
				return;
			}
			// Reads the reward payload from the shared data store, so it must be read inside this
			// callback after the request succeeds.
			success_(TitleReward.body.title_achievement.item_event_info);
		});
	}
	/// <summary>
	/// 終了
	/// </summary>
	protected override void onDestroy() {
		// なし
	}
}
