/*
 * Shows a ranking reward list: Init binds the scroll script for an event, and In resets it to a
 * tab and hands it the border data before the dialog opens.
 */
using Comm.Core.Api.GenericObjects.Others;

public class UIDialogRewardList : UIDialog
{
	private UIDialogRewardListScrollMain m_scrollMainScript;

	public void Init(int eventID, string tagName)
	{
		m_scrollMainScript = ui.GetComponent<UIDialogRewardListScrollMain>();
		m_scrollMainScript.Init(eventID, tagName);
	}

	public void In(UIDialogRewardListScrollMain.RewardTab rewardTab, RankingBorderInfo.RankingBorderInfoObject[] rankingBorderInfoObject, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		m_scrollMainScript.AllReset(rewardTab);
		m_scrollMainScript.Body = rankingBorderInfoObject;
		base.In(finishDel, updateDel);
	}
}
