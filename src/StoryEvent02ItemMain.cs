using System;
using PrideRia;
using UnityEngine;

/// <summary>
/// One episode of an event story; opens it when openFlag is set, otherwise asks to unlock it
/// with bookmarks.
/// </summary>
public class StoryEvent02ItemMain : MonoBehaviour
{
	public UILabel labelTitle;

	public WidgetColorContainer colorContainer;

	public GameObject ctrlNew;

	public void setEventItem02(AppSceneStory.EventStoryEpisodeInfo info, StorySelectMain.inDialogSimpleDelegate inDialog, Action<int, int, int, int> inDialogOpenConfirm)
	{
		labelTitle.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryEvent, info.eventepisodeNameId);
		// Colour index 0 marks an opened episode and 1 a locked one.
		colorContainer.ApplyColorIndex = info.openFlag ? 0 : 1;
		ctrlNew.SetActive(info.openFlag && !info.readFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			if (info.openFlag)
			{
				AppScene<AppSceneStory>.Instance.NextScene(info.eventId, info.eventepisodeId);
			}
			else
			{
				inDialogOpenConfirm(info.eventId, info.eventepisodeId, info.bookmarkItemId, info.bookmarkConsumeNum);
			}
		};
	}
}
