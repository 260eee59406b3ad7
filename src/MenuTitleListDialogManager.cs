/*
 * Builds one each of the set, confirm, item-reward and music-reward dialog objects when it is
 * constructed. It hands them out through read-only properties, so every user of one manager shares
 * the same four dialogs.
 */
using UnityEngine;

public class MenuTitleListDialogManager {
	/// <summary>
	/// 設定変更
	/// </summary>
	MenuTitleListDialogSet m_set;
	public MenuTitleListDialogSet Set {
		get { return m_set; }
	}
	/// <summary>
	/// チェック
	/// </summary>
	MenuTitleListDialogConfirm m_confirm;
	public MenuTitleListDialogConfirm Confirm {
		get { return m_confirm; }
	}
	/// <summary>
	/// アイテム報酬
	/// </summary>
	MenuTitleListDialogRewardItem m_rewardItem;
	public MenuTitleListDialogRewardItem RewardItem {
		get { return m_rewardItem; }
	}
	/// <summary>
	/// 音楽報酬
	/// </summary>
	MenuTitleListDialogRewardMusic m_rewardMusic;
	public MenuTitleListDialogRewardMusic RewardMusic {
		get { return m_rewardMusic; }
	}
	/// <summary>
	/// 初期化
	/// </summary>
	public MenuTitleListDialogManager() {
		// These are never replaced later; a new manager gives new dialogs.
		m_set = new MenuTitleListDialogSet();
		m_confirm = new MenuTitleListDialogConfirm();
		m_rewardItem = new MenuTitleListDialogRewardItem();
		m_rewardMusic = new MenuTitleListDialogRewardMusic();
	}
}
