using UnityEngine;

/// <summary>
/// Bookmark ticket count shared by the Event01 and Event02 panels.
/// </summary>
public class StoryCtrlSortBtnEvent03 : StoryBtnBase
{
	[SerializeField]
	private UILabel m_ticketLabel;

	/// <summary>
	/// True while the In animation has played and the Out animation has not.
	/// </summary>
	public bool SortBtnEvent03Flag;

	public void SetTicketLabel()
	{
		this.m_ticketLabel.text = SysUser.GetBookmarkItemCount().ToString();
	}
}
