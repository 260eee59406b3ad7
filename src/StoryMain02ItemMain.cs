using PrideRia;
using UnityEngine;

/// <summary>
/// One episode of an act; opens it when openFlag is set, otherwise tells the rank it opens at.
/// </summary>
public class StoryMain02ItemMain : MonoBehaviour
{
	public UILabel labelStoryNum;

	public UILabel labelTitle;

	public GameObject ctrlNew;

	public WidgetColorContainer baseColorContainer;

	public WidgetColorContainer numBaseColorContainer;

	public UILabelColorContainer labelStoryNumUILabelColorContainer;

	public void setMainItem02(AppSceneStory.MainStoryInfo info, StorySelectMain.inDialogSimpleDelegate inDialog)
	{
		labelStoryNum.text = info.episodeId.ToString();
		labelTitle.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryMain, info.episodeNameId);
		// Colour index 0 marks an opened episode and 1 a locked one.
		int colorIndex = info.openFlag ? 0 : 1;
		baseColorContainer.ApplyColorIndex = colorIndex;
		numBaseColorContainer.ApplyColorIndex = colorIndex;
		labelStoryNumUILabelColorContainer.ApplyColorIndex = colorIndex;
		ctrlNew.SetActive(info.openFlag && !info.readFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			if (info.openFlag)
			{
				AppScene<AppSceneStory>.Instance.NextScene(info.actId, info.episodeId);
			}
			else
			{
				inDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, (int)FixedStringAppStringStory.ID.St_Dialog_Title02), string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, (int)FixedStringAppStringStory.ID.St_Dialog_Text01), info.storyOpenRank));
			}
		};
	}
}
