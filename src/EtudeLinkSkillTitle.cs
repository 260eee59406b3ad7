/*
 * Animation wrapper for the link-skill title. In, On and Out forward both optional callbacks to
 * the animator helper's methods of the same name, and Off plays the "Off" state. OnInit does no
 * setup and only yields true once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EtudeLinkSkillTitle : MonoBehaviour
{
	[SerializeField]
	private EtudeAnimatorHelper m_animatorHelper;

	public IEnumerator OnInit()
	{
		yield return true;
	}

	public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.m_animatorHelper.In(finishDel, updateDel);
	}

	public void On(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.m_animatorHelper.On(finishDel, updateDel);
	}

	public void Out(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.m_animatorHelper.Out(finishDel, updateDel);
	}

	public void Off(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.m_animatorHelper.Play("Off", finishDel, updateDel);
	}
}
