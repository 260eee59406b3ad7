/// <summary>
/// Read filter button of the Event02 panel.
/// </summary>
public class StoryCtrlSortBtnEvent02 : StoryBtnBase
{
	public StoryBtnBase.ButtonSprite disp;
}
