using PrideRia;
using UnityEngine;

/// <summary>
/// One crossover episode; the list shows opened ones only, so a click opens it.
/// </summary>
public class StoryCrossItemMain : MonoBehaviour
{
	public UILabel labelTitle;

	public GameObject ctrlNew;

	public void setCrossItem02(AppSceneStory.CrossBackStageInfo info, StorySelectMain.inDialogSimpleDelegate inDialog)
	{
		labelTitle.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_StoryCross, info.crossBackstageNameId);
		ctrlNew.SetActive(info.openFlag && !info.readFlag);
		UIEventListener.Get(base.gameObject).onClick = delegate
		{
			MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
			AppScene<AppSceneStory>.Instance.NextScene(info.crossBackstageId, info.crossBackstageId);
		};
	}
}
