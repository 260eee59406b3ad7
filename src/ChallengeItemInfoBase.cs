/*
 * Base display for a single challenge task. setupBase picks the daily, weekly or limited path by
 * type, and each path reads the master and user records for task_id. Each path fills the main text
 * from a format string with the clear count, blanks the limit label, and fills a progress gauge.
 * When the master lists exactly one reward, it also shows that reward and records it in
 * m_listReward. Subclasses change how the reward looks by overriding setReward.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static Sys;

/// <summary>
/// チャレンジアイテム情報の基底クラス
/// </summary>
public class ChallengeItemInfoBase : MonoBehaviour {
	/// <summary>
	/// Used only as the weekly gauge maximum when the master record has no max_clear_count.
	/// </summary>
	const int MaxWeekDay = 7;

	[SerializeField]
	private UILabel m_labelMain;

	[SerializeField]
	private UILabel m_labelLimit;

	[SerializeField]
	private UISprite m_gaugeSprite;

	[SerializeField]
	private UILabel m_gaugeLabel;

	[SerializeField]
	private UITexture m_rewardImg_01;

	[SerializeField]
	private UILabel m_rewardLabel_01;


	/// <summary>
	/// Cleared at the start of each setup, so it holds only the reward of the last task shown.
	/// </summary>
	protected List<RewardItem> m_listReward;

	//-------------------------------------------------------------------
	/// <summary>
	/// 初回ハンドル
	/// </summary>
	//-------------------------------------------------------------------
	public ChallengeItemInfoBase(){
		// The list is created when the object is constructed, so the setup methods can call Clear
		// without a null check.
		m_listReward = new List<RewardItem>();
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 初回ハンドル
	/// </summary>
	//-------------------------------------------------------------------
	protected void setupBase(AppSceneChallenge.ChallengeType type, int task_id) {
		// There is no default branch, so an unknown type leaves every widget and m_listReward as
		// they were.
		switch (type) {
		case AppSceneChallenge.ChallengeType.Daily:
			setupBaseDaily (task_id);
			break;
		case AppSceneChallenge.ChallengeType.Weekly:
			setupBaseWeekly (task_id);
			break;
		case AppSceneChallenge.ChallengeType.Limited:
			setupBaseLimited (task_id);
			break;
		}
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 日間チャレンジの処理
	/// </summary>
	//-------------------------------------------------------------------
	protected void setupBaseDaily(int task_id) {
		// The master record is used without a null check, and .Value on task_explanation_id throws
		// if it is null. The user record may be null, meaning no progress yet.
		var master = SysMaster.GetTaskDailyObject (task_id);
		var user = SysUser.GetTaskDailyObject (task_id);

		// メインテキスト
		String format = SysString.GetD_Challenge (master.task_explanation_id.Value);
		// max_clear_count is passed as format argument {0}, so a null count formats as an empty
		// string.
		var textMain = String.Format (format, master.max_clear_count);
		m_labelMain.text = textMain;
		// リミットカウント
		if (m_labelLimit != null) {
			// 使用しない
			m_labelLimit.text = string.Empty;
		}

		// ゲージ
		// 全大クリアーはそのゲージに
		if (master.task_type == 255) {
			// クリア数
			int clearNum = 0;
			// Counts cleared daily entries, leaving out those whose master task_type is 255, so
			// the all-clear task does not count towards itself.
			if (SysUser.Instance.u_task_daily != null) {
				int num = SysUser.Instance.u_task_daily.Length;
				for (int i = 0; i < num; i++) {
					var data = SysUser.Instance.u_task_daily [i];
					if (data != null && data.clear_flag == 1) {
						var master2 = SysMaster.GetTaskDailyObject (data.task_daily_id);
						if (master2.task_type != 255) {
							clearNum++;
						}
					}
				}
			}
			// The maximum is the master row count minus one, which excludes the all-clear row.
			// With 6 master rows and 3 other tasks cleared, the gauge reads "3/5" and fills to
			// 0.6.
			setGauge (clearNum, SysMaster.Instance.m_task_daily.Length - 1);
		} else if (user == null) {
			// With no user record the gauge shows 0 out of the task's maximum.
			setGauge (0, master.max_clear_count.Value);
		} else {
			setGauge (user.clear_count, master.max_clear_count.Value);
		}

		// 報酬
		m_listReward.Clear ();
		var items = master.reward.item_event_info;
		// The reward is shown only when there is exactly one item. With zero or several items the
		// reward widgets keep their previous contents and m_listReward stays empty.
		if (items.Length == 1) {
			var item = items [0];
			setReward01 (item.type, item.num, item.option_id);
			var data = new RewardItem (item.type, item.num, item.option_id);
			m_listReward.Add (data);
		}
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 週間チャレンジの処理
	/// </summary>
	//-------------------------------------------------------------------
	protected void setupBaseWeekly(int task_id) {
		var master = SysMaster.GetTaskWeeklyObject (task_id);
		var user = SysUser.GetTaskWeeklyObject (task_id);

		// メインテキスト
		String format = SysString.GetD_Challenge (master.task_explanation_id.Value);
		var textMain = String.Format (format, master.max_clear_count);
		m_labelMain.text = textMain;
		// リミットカウント
		if (m_labelLimit != null) {
			// 使用しない
			m_labelLimit.text = string.Empty;
		}

		// ゲージ
		if (user == null) {
			// The weekly path has no task_type 255 case and falls back to MaxWeekDay when the
			// maximum is null. A user with no record shows 0/7 in that case.
			setGauge (0, master.max_clear_count ?? MaxWeekDay);
		} else {
			setGauge (user.clear_count, master.max_clear_count ?? MaxWeekDay);
		}

		// 報酬
		m_listReward.Clear ();
		var items = master.reward.item_event_info;
		if (items.Length == 1) {
			var item = items [0];
			setReward01 (item.type, item.num, item.option_id);
			var data = new RewardItem (item.type, item.num, item.option_id);
			m_listReward.Add (data);
		}
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 期間限定チャレンジの処理
	/// </summary>
	//-------------------------------------------------------------------
	protected void setupBaseLimited(int task_id) {
		// Same flow as the daily path but reads the limited tables, including the all-clear case
		// for task_type 255.
		var master = SysMaster.GetTaskLimitedObject (task_id);
		var user = SysUser.GetTaskLimitedObject (task_id);

		// メインテキスト
		String format = SysString.GetD_Challenge (master.task_explanation_id.Value);
		var textMain = String.Format (format, master.max_clear_count);
		m_labelMain.text = textMain;
		// リミットカウント
		if (m_labelLimit != null) {
			// 使用しない
			m_labelLimit.text = string.Empty;
		}

		// ゲージ
		// 全期間限定クリアはそのゲージに
		if (master.task_type == 255) {
			// クリア数
			int clearNum = 0;
			if (SysUser.Instance.u_task_limited != null) {
				int num = SysUser.Instance.u_task_limited.Length;
				for (int i = 0; i < num; i++) {
					var data = SysUser.Instance.u_task_limited [i];
					if (data != null && data.clear_flag == 1) {
						var master2 = SysMaster.GetTaskLimitedObject (data.task_limited_id);
						if (master2.task_type != 255) {
							clearNum++;
						}
					}
				}
			}
			// As in the daily path, the all-clear row is excluded from the maximum by subtracting
			// one from the master row count.
			setGauge (clearNum, SysMaster.Instance.m_task_limited.Length - 1);
		} else if (user == null) {
			setGauge (0, master.max_clear_count.Value);
		} else {
			setGauge (user.clear_count, master.max_clear_count.Value);
		}

		// 報酬
		m_listReward.Clear ();
		var items = master.reward.item_event_info;
		if (items.Length == 1) {
			var item = items [0];
			setReward01 (item.type, item.num, item.option_id);
			var data = new RewardItem (item.type, item.num, item.option_id);
			m_listReward.Add (data);
		}
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// ゲージ
	/// </summary>
	//-------------------------------------------------------------------
	private void setGauge(int numCurrent, int numMax) {
		// The division is done in float, so 2 out of 4 gives a fill of 0.5. A maximum of 0
		// produces NaN or infinity instead of throwing.
		m_gaugeSprite.fillAmount = (float)numCurrent / (float)numMax;
		m_gaugeLabel.text = numCurrent + "/" + numMax;
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 報酬01の更新
	/// </summary>
	//-------------------------------------------------------------------
	private void setReward01(int itemType, int num, int? option_id) {
		// Sends the single reward to the first image and label pair through the virtual setReward,
		// so a subclass override applies here.
		setReward (m_rewardImg_01, m_rewardLabel_01, itemType, num, option_id);
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 報酬01の更新
	/// </summary>
	//-------------------------------------------------------------------
	protected virtual void setReward(UITexture uiTexture, UILabel uiLabel, int itemType, int num, int? option_id) {
		// The icon path and unit come from the item type together with option_id, which may be
		// null.
		var path = SysPath.GetIcon(itemType, option_id);
		var category = "Challenge";
		uiTexture.mainTexture = AppResourceManager.Load<Texture>(path,category);

		var unit = SysString.GetRewardUnit(itemType, option_id);
		// The base label shows only quantity and unit, for example 3 with unit "B" gives "3B".
		uiLabel.text = num + unit;
	}

}
