/*
 * Unity component that starts the result panel's entry animation by passing both optional
 * callbacks to its animator helper.
 */
using UnityEngine;

public class EtudeCtrlResult : MonoBehaviour
{
	[SerializeField]
	private EtudeAnimatorHelper m_animatorHelper;

	public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.m_animatorHelper.In(finishDel, updateDel);
	}
}
