/// <summary>
/// Filter, sort and read filter buttons of the Cross panel.
/// </summary>
public class StoryCtrlSortBtnCross : StoryBtnBase
{
	public StoryBtnBase.ButtonLabel main;

	public StoryBtnBase.ButtonSprite sub;

	public StoryBtnBase.ButtonSprite disp;
}
