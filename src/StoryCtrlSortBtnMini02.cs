/// <summary>
/// Filter and sort buttons of the Mini02 panel.
/// </summary>
public class StoryCtrlSortBtnMini02 : StoryBtnBase
{
	public StoryBtnBase.ButtonLabel main;

	public StoryBtnBase.ButtonSprite sub;
}
