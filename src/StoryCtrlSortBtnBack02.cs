/// <summary>
/// Filter, sort and read filter buttons of the Back02 panel.
/// </summary>
public class StoryCtrlSortBtnBack02 : StoryBtnBase
{
	public StoryBtnBase.ButtonLabel main;

	public StoryBtnBase.ButtonSprite sub;

	public StoryBtnBase.ButtonSprite disp;
}
