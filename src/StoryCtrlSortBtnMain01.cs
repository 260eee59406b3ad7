/// <summary>
/// Filter button of the Main01 panel.
/// </summary>
public class StoryCtrlSortBtnMain01 : StoryBtnBase
{
	public StoryBtnBase.ButtonLabel main;
}
