/*
 * Fills an item info panel with an item's icon, detail text and owned count. Setup accepts only
 * the three item types with an option_id present, loads the icon under the caller's tag and reads
 * the owned count from user data. The event-info overload forwards its type and option_id to
 * Setup.
 */
using UnityEngine;
public class DialogContM_ItemInfo : MonoAutoHierarchy
{
	[SerializeField]
	[UnityEngine.Serialization.FormerlySerializedAs("m_texture")]
	UITexture m_texture;

	[SerializeField]
	[UnityEngine.Serialization.FormerlySerializedAs("m_labelDetail")]
	UILabel	m_labelDetail;

	[UnityEngine.Serialization.FormerlySerializedAs("m_labelHaveNum")]
	[SerializeField]
	private UILabel m_labelHaveNum;

	[ContextMenu("AutoAttachInHierarchy")]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();
		setHierarchy<UITexture>(out m_texture);
		setHierarchy<UILabel>(out m_labelDetail, "Label_Text", false);
		setHierarchy<UILabel>(out m_labelHaveNum, "Label_PossessionNum", false);
	}

	public void Setup(int type, int? option_id , string tagName)
	{
		Sys.ItemType nType = (Sys.ItemType)type;

		//アイテム系のコードが来ない限り、settingできないです.
		bool bValid = (nType == Sys.ItemType.ConsumeItem || nType == Sys.ItemType.OthersItem || nType == Sys.ItemType.TrainingItem);
		
		// Invalid input asserts and returns before any of the three widgets is changed.
		if(option_id == null || !bValid){
			App.Assert ("[DialogContM_ItemInfo]設定しようとしているものがアイテムではありません.");
			return ;
		}
		
		//アイコン.
		string strPath = SysPath.GetIcon(type , option_id);
		m_texture.mainTexture = AppResourceManager.Load<Texture>(strPath , tagName);
		
		//詳細.
		string strDetail = SysString.GetItemDetail((int)option_id);
		m_labelDetail.text = strDetail;
		
		//アイテムはHaveの種別があGetできないのに注意する必要がある.
		var itemOBJ = SysUser.GetItemObject ((int)option_id);
		// Stays 0 when the user has no record of this item, so the label shows zero rather than
		// failing.
		int nNum = 0;

		if(itemOBJ != null)
		{
			nNum = itemOBJ.num;
		}

		m_labelHaveNum.text = Sys.GetFixedString(
			m_labelHaveNum ,
			nNum ,
			SysString.GetRewardUnit(type , option_id)
			);
	}

	public void Setup(Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfo.ItemEventInfoObject info, string tagName)
	{
		Setup(info.type, info.option_id, tagName);
	}

	public void AttachBaseHierarchy()
	{
		base.AutoAttachInHierarchy();
	}
}
