/// <summary>
/// Entry of the backstage top listing one team's characters; it is laid out like the mini story
/// entry, and each button starts the setBack02_ coroutine for its character id.
/// </summary>
public class StoryBack01ItemMain : StoryMini01ItemMain
{
	public void SetBackItem01(StorySelectMain.SetBack02Delegate setBack02_, int groupId_)
	{
		SetMiniItem01(new StorySelectMain.SetMini02Delegate(setBack02_), groupId_);
	}
}
