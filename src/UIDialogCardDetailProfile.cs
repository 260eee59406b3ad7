/*
 * Fills the profile tab from master data. The character's profile text supplies eight labels, and
 * ids on the card record supply the backstage and flavor text.
 */
using System;
using System.Text;
using UnityEngine;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects.Master;
using Comm.Core.Api.GenericObjects.Master.MCard;
using Comm.Core.Api.GenericObjects.Master.MChara;
using Comm.Core.Api.GenericObjects.Master.MStoryBackstageEpisode;

public class UIDialogCardDetailProfile : MonoBehaviour
{
	[SerializeField]
	private UILabel m_labelAge;

	[SerializeField]
	private UILabel m_labelBirthday;

	[SerializeField]
	private UILabel m_labelHeight;

	[SerializeField]
	private UILabel m_labelBlood;

	[SerializeField]
	private UILabel m_labelJob;

	[SerializeField]
	private UILabel m_labelFlower;

	[SerializeField]
	private UILabel m_labelHobby;

	[SerializeField]
	private UILabel labelCv;

	[SerializeField]
	private UILabel labelBackStage;

	[SerializeField]
	private UILabel labelFlavorText;

	public void Init(int cardID)
	{
		MCardObject cardObject = SysMaster.GetCardObject(cardID);
		int chara_id = cardObject.chara_id;
		int profile_text_id = SysMaster.GetCharaObject(chara_id).profile_text_id;
		string @string = PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.D_Profile, profile_text_id);
		int flavor_id = cardObject.flavor_id;
		MStoryBackstageEpisodeObject storyBackstageEpisodeObject_ = SysMaster.GetStoryBackstageEpisodeObject_02(cardID);
		// The profile text needs at least eight newline-separated lines, taken in label order from
		// age to labelCv; with fewer lines the indexing throws IndexOutOfRangeException.
		string[] array = @string.Split(new char[]
		{
			'\n'
		});
		this.m_labelAge.text = array[0];
		this.m_labelBirthday.text = array[1];
		this.m_labelHeight.text = array[2];
		this.m_labelBlood.text = array[3];
		this.m_labelJob.text = array[4];
		this.m_labelFlower.text = array[5];
		this.m_labelHobby.text = array[6];
		this.labelCv.text = array[7];
		// These two texts are looked up by ids on the card record, not on the character, so cards
		// of one character can differ here.
		this.labelBackStage.text = SysString.GetD_StoryBack(cardObject.backstage_name_id);
		this.labelFlavorText.text = SysString.GetD_Flavor(cardObject.flavor_id);
	}
}
