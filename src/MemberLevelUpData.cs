/*
 * Fills the rows of a scroll view with member level-up material cards. When a row comes into view,
 * the base handler runs first. The row's card data is then read from the MemberManager singleton's
 * level-up selection and handed to the row's MemberLevelUpItem.
 */
using UnityEngine;

public class MemberLevelUpData : CommonCamScrollView
{
	private LevelUpSelectData LevelUpSelectDatas
	{
		get
		{
			return MonoSingleton<MemberManager>.Instance.levelUpSelectData;
		}
	}

	protected override void insideCallBack(int index_, GameObject prefab_)
	{
		base.insideCallBack(index_, prefab_);
		// The lookup by CardId returns the first list entry with that id, so if ids repeat, a
		// later row shows the earlier entry's data.
		var materialCardData = getMaterialCardData(this.LevelUpSelectDatas.MaterialCardDataList[index_].CardId);
		prefab_.GetComponent<MemberLevelUpItem>().OnInit(ref materialCardData);
	}

	protected override void outsideCallBack(int index_, GameObject prefab_)
	{
		base.outsideCallBack(index_, prefab_);
	}

	private MemberCardDataGenerator.MaterialCardData getMaterialCardData(int cardId_)
	{
		int count = this.LevelUpSelectDatas.MaterialCardDataList.Count;
		for (int i = 0; i < count; i++)
		{
			var materialCardData = this.LevelUpSelectDatas.MaterialCardDataList[i];
			if (cardId_ == materialCardData.CardId)
			{
				return materialCardData;
			}
		}
		return null;
	}

	public void BaseInsideCallBack(int index_, GameObject prefab_)
	{
		base.insideCallBack(index_, prefab_);
	}

	public void BaseOutsideCallBack(int index_, GameObject prefab_)
	{
		base.outsideCallBack(index_, prefab_);
	}
}
