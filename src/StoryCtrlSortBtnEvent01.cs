/// <summary>
/// Filter and sort buttons of the Event01 panel.
/// </summary>
public class StoryCtrlSortBtnEvent01 : StoryBtnBase
{
	public StoryBtnBase.ButtonLabel main;

	public StoryBtnBase.ButtonSprite sub;
}
