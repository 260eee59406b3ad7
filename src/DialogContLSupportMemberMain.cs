/*
 * Shows support cards as icons in a dialog. Init walks the given card ids in order, creates a card
 * icon under the matching anchor object the first time a slot is used, sets its texture from the
 * card's card_id, and gives it a long-tap handler that passes that card's id to the dialog
 * manager.
 */
using System.Collections.Generic;
using Comm.Core.Api.GenericObjects.User.UCard;
using UnityEngine;

public class DialogContLSupportMemberMain : MonoBehaviour
{
	[SerializeField]
	private List<GameObject> m_linkIconList;
	[SerializeField]
	private UILabel m_label;

	/// <summary>
	/// Icons persist across Init calls and are reused, so Init must get no more ids than ten and no
	/// more than there are anchors in m_linkIconList.
	/// </summary>
	private UICardIcon[] m_appDialogSupportCardIconList = new UICardIcon[10];

	public void Init(List<long> supporCardtList)
	{
		int count = supporCardtList.Count;

		for (int i = 0; i < count; i++)
		{
			if (m_appDialogSupportCardIconList[i] == null)
			{
				GameObject obj = AppUIManager.CreateInstance(
						"Prefab/UI/CardIcon/CardIcon.prefab", m_linkIconList[i], "Digest");
				m_appDialogSupportCardIconList[i] = obj.GetComponent<UICardIcon>();
			}

			UCardObject uCardObject = SysUser.GetCardObject(supporCardtList[i]);

			m_appDialogSupportCardIconList[i].SetTexture(uCardObject.card_id, false, "Digest");

			// A C# for loop shares one i across iterations, so each lambda needs its own copy to
			// open the card it was made for.
			int _supportIndex = i;
			LongTapHelper.Get(m_appDialogSupportCardIconList[_supportIndex].gameObject).OnLongTap =
					() => MonoSingleton<DigestUnitSelDialogManager>.Instance
										.InUserCard(supporCardtList[_supportIndex]);
		}
	}

	public void SetLabel(string str_)
	{
		m_label.text = str_;
	}
}
