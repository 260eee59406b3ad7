/// <summary>
/// Read filter button of the Main02 panel.
/// </summary>
public class StoryCtrlSortBtnMain02 : StoryBtnBase
{
	public StoryBtnBase.ButtonSprite disp;
}
