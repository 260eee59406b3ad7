/*
 * Dialog version of the challenge item display. Setup fills the shared labels, gauge and reward
 * through setupBase. The setReward override changes only the reward label, placing the item name
 * in front of the quantity and unit.
 */
using UnityEngine;
using static Sys;

/// <summary>
/// チャレンジ：ダイアログ
/// </summary>
public class ChallengeDialogInfo : ChallengeItemInfoBase {
	[SerializeField]
	private UIGrid m_grid;

	[SerializeField]
	private GameObject m_reward01;

	//-------------------------------------------------------------------
	/// <summary>
	/// セットアップ
	/// </summary>
	//-------------------------------------------------------------------
	public void Setup(AppSceneChallenge.ChallengeType type, int task_id) {
		setupBase(type, task_id);
	}

	//-------------------------------------------------------------------
	/// <summary>
	/// 報酬更新
	/// </summary>
	//-------------------------------------------------------------------
	protected override void setReward(UITexture uiTexture, UILabel uiLabel, int itemType, int num, int? option_id) {
		var path = SysPath.GetIcon(itemType, option_id);
		var category = "Challenge";
		uiTexture.mainTexture = AppResourceManager.Load<Texture>(path,category);

		var name = SysString.GetRewardItem(itemType, option_id, SysString.ChardNameType.Default);
		var unit = SysString.GetRewardUnit(itemType, option_id);
		// With the name "A", num 3 and unit "B" this gives "A3B", where the base class would show
		// only "3B".
		uiLabel.text = name + num + unit;
	}
}
