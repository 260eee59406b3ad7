/*
 * Serializable widget wrappers let a story panel wire clicks and set text or sprite names on
 * objects assigned in the inspector. The outer component shows itself and plays a named animation.
 * Before starting the new animation it stops the one already running on its animator.
 */
using System;
using UnityEngine;

public class StoryBtnBase : MonoBehaviour
{
	[Serializable]
	public class Button
	{
		[SerializeField]
		private BoxCollider m_collider;

		public void SetDelegate(Action action)
		{
			// The handler is added with +=, so each SetDelegate call on the same button adds
			// another action instead of replacing the earlier one.
			AppClickSoundEventClick.Get(this.m_collider.gameObject).onClick += delegate(GameObject go) {
                if (action != null)
                {
                    action();
                }
			};
		}
	}

	[Serializable]
	public class Label
	{
		[SerializeField]
		private GameObject m_gameobject;

		[SerializeField]
		private UILabel m_label;

		public void SetActive(bool enable)
		{
			this.m_gameobject.SetActive(enable);
		}

		public void SetLabel(string label)
		{
			this.m_label.text = label;
		}
	}

	[Serializable]
	public class ButtonSprite : StoryBtnBase.Button
	{
		[SerializeField]
		private UISprite m_sprite;

		public void SetSprite(string spriteName)
		{
			this.m_sprite.spriteName = spriteName;
		}
	}

	[Serializable]
	public class ButtonLabel : StoryBtnBase.Button
	{
		[SerializeField]
		private UILabel m_label;

		public void SetLabel(string label)
		{
			this.m_label.text = label;
		}
	}

	[SerializeField]
	private Animator m_animator;

	public virtual void SetActive(bool enable)
	{
        this.gameObject.SetActive(enable);
	}

	public virtual void Play(string animeName, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
        // The object is activated first because an inactive object's Animator does not update, so
        // the animation would not play on a hidden panel.
        this.gameObject.SetActive(true);
		// The wrapper lets callers pass no finish callback; a null finishDel is simply skipped
		// when the animation ends.
		GameObjectDelegate finishDel2 = delegate(GameObject go) {

			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		// Stopping first cuts off any animation still running, so its finish callback does not
		// overlap with the new one.
		AnimatorHelper.Get(this.m_animator).Stop();
		AnimatorHelper.Get(this.m_animator).Play(animeName, finishDel2, updateDel);
	}
}
