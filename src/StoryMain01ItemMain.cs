using UnityEngine;

/// <summary>
/// Panel of one act of the main story; a click opens the act's episode list.
/// </summary>
public class StoryMain01ItemMain : MonoBehaviour
{
	public UITexture texture;

	public GameObject ctrlNew;

	/// <summary>
	/// The new marker shows while an opened episode of the act is unread.
	/// </summary>
	public void SetMainItem01(StorySelectMain.SetMain02Delegate setMain02_, int actId_, StorySelectMain.inDialogSimpleDelegate m_inDialogSimple)
	{
		texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyPanelTexture(actId_);
		bool newFlag = false;
		System.Collections.Generic.List<AppSceneStory.MainStoryInfo> list;
		if (AppScene<AppSceneStory>.Instance.mMainStoryInfo.TryGetValue(actId_, out list))
		{
			foreach (AppSceneStory.MainStoryInfo info in list)
			{
				if (info.openFlag && !info.readFlag)
				{
					newFlag = true;
				}
			}
		}
		ctrlNew.SetActive(newFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			StartCoroutine(setMain02_(actId_, null));
		};
	}
}
