using PrideRia;
using UnityEngine;

/// <summary>
/// One backstage episode of a card; opens it when openFlag is set, otherwise tells the intimacy
/// it opens at.
/// </summary>
public class StoryBack02ItemMain : MonoBehaviour
{
	public UILabel labelTitle;

	public UILabel labelCardName;

	public WidgetColorContainer colorContainer;

	public GameObject ctrlNew;

	public void setBackItem02(AppSceneStory.BackStageEpisodeInfo info, StorySelectMain.inDialogSimpleDelegate inDialog)
	{
		labelTitle.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryBack, info.backstageEpisodeNameId);
		labelCardName.text = SysString.GetCardName(info.cardId);
		// Colour index 0 marks an opened episode and 1 a locked one.
		colorContainer.ApplyColorIndex = info.openFlag ? 0 : 1;
		ctrlNew.SetActive(info.openFlag && !info.readFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			if (info.openFlag)
			{
				AppScene<AppSceneStory>.Instance.NextScene(info.backstageId, info.backstageEpisodeId);
			}
			else
			{
				inDialog(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, (int)FixedStringAppStringStory.ID.St_Dialog_Title02), string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Story, (int)FixedStringAppStringStory.ID.St_Dialog_Text02), info.openIntimacy));
			}
		};
	}
}
