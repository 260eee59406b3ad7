/// <summary>
/// Bookmark ticket count shared by the Event01 and Event02 panels.
/// </summary>
public class StoryCtrlSortBtnEvent03 : StoryBtnBase
{
	public StoryBtnBase.Label ticket;

	/// <summary>
	/// True while the In animation has played and the Out animation has not.
	/// </summary>
	public bool SortBtnEvent03Flag;

	public void SetTicketLabel()
	{
		this.ticket.SetLabel(SysUser.GetBookmarkItemCount().ToString());
	}
}
