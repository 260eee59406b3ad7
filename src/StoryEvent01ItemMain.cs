/*
 * Shows one event story panel from the event info stored for eventId_: its picture, plus an end
 * marker when eventEndFlag is set. A click plays the click sound.
 */
using UnityEngine;

/// <summary>
/// Panel of one event story; a click opens its episode list.
/// </summary>
public class StoryEvent01ItemMain : MonoBehaviour
{
	public UITexture texture;

	public GameObject ctrlEnd;

	public void SetEventItem01(StorySelectMain.SetEvent02Delegate setEvent02_, int eventId_)
	{
		AppSceneStory.EventStorInfo info = AppScene<AppSceneStory>.Instance.mEventStorInfoList[eventId_];
		texture.mainTexture = AppScene<AppSceneStory>.Instance.storyUtil.storyPanelEventTexture(info.eventStoryId);
		ctrlEnd.SetActive(info.eventEndFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			// Starts the episode list coroutine for this event, passing null as its second
			// argument.
			StartCoroutine(setEvent02_(eventId_, null));
		};
	}
}
