/*
 * Drives a two-state filter toggle button and the show/hide animation of its panel. The button's
 * sprite name is built from the state, so each toggle swaps the artwork. Change(Action<bool>)
 * wires a click handler that flips the state and reports the new value to the caller. Init sets
 * the Off state and its matching sprite. In and Out only forward to the nested animator wrapper,
 * whose callback runs when the animation ends.
 */
using System;
using UnityEngine;

/// <summary>
/// Menu:TitleList:MainFilter
/// </summary>
[Serializable]
public class MenuTitleListMainFilter
{
	#region Type

	/// <summary>ボタンタイプ</summary>
	public enum State
	{
		Off,
		On,
	}

	/// <summary>ボタン情報</summary>
	[Serializable]
	public class BtnInfo
	{
		public GameObject btn;

		public UILabel label;

		public UISprite sprite;

		public PrideRia.UILabelColorContainer labelColor;

		public PrideRia.WidgetColorContainer spriteColor;

		public BoxCollider collider;

		public BtnInfo()
		{
		}

		/// <summary>Enable</summary>
		public void Enable()
		{
			// Colour index 0 is the enabled look and 1 the disabled look; the collider is switched
			// along with it, so a greyed button also stops receiving clicks.
			labelColor.ApplyColorIndex = 0;
			spriteColor.ApplyColorIndex = 0;
			collider.enabled = true;
		}

		/// <summary>Disable</summary>
		public void Disable()
		{
			labelColor.ApplyColorIndex = 1;
			spriteColor.ApplyColorIndex = 1;
			collider.enabled = false;
		}

		/// <summary>AddEventClick</summary>
		public void AddEventClick(Action process_)
		{
			// Assigning onClick replaces any handler set earlier on this button, so calling this
			// twice leaves only the latest process; the click sound plays before it.
			UIEventListener.Get(btn).onClick = delegate
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
				process_.Invoke();
			};
		}
	}

	/// <summary>アニメータ情報</summary>
	[Serializable]
	public class AnimatorObject
	{
		/// <summary>アニメータ</summary>
		[SerializeField]
		private Animator m_anime;

		private AnimatorHelper m_animeHelper;

		/// <summary>
		/// The callback is read when the animation ends, so starting another animation before one
		/// finishes makes the earlier one's completion call the newer callback.
		/// </summary>
		private Action m_finishDel;

		/// <summary>プロパティ:アニメータヘルパー</summary>
		public AnimatorHelper Anime
		{
			get
			{
				// Resolved from the serialized animator on first use and cached afterwards.
				if (m_animeHelper == null)
				{
					m_animeHelper = AnimatorHelper.Get(m_anime);
				}
				return m_animeHelper;
			}
		}

		/// <summary>In</summary>
		public void In(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("In", delegate
			{
				onFinish();
			});
		}

		/// <summary>Out</summary>
		public void Out(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Out", delegate
			{
				onFinish();
			});
		}

		/// <summary>On</summary>
		public void On(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("On", delegate
			{
				onFinish();
			});
		}

		/// <summary>Off</summary>
		public void Off(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Off", delegate
			{
				onFinish();
			});
		}

		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}

	#endregion Type

	#region constructor

	/// <summary>
	/// The state is cast to int to fill the placeholder, giving suffix 0 for Off and 1 for On by
	/// enum order.
	/// </summary>
	private readonly string FilterBtnSpriteName = "Mn_BtnFilter_{0:0}";

	/// <summary>アニメータ</summary>
	[SerializeField]
	private AnimatorObject m_anim;

	/// <summary>ボタン</summary>
	[SerializeField]
	private BtnInfo btn;

	#endregion constructor

	#region property

	private State m_state;

	/// <summary>プロパティ:Effect</summary>
	public bool Effect
	{
		get
		{
			return m_state == State.On;
		}
	}
	#endregion property

	#region function

	/// <summary>アニメ:In</summary>
	public void In(Action finish_ = null)
	{
		m_anim.In(finish_);
	}

	/// <summary>アニメ:Out</summary>
	public void Out(Action finish_ = null)
	{
		m_anim.Out(finish_);
	}

	/// <summary>Init</summary>
	public void Init()
	{
		Change(false);
	}

	/// <summary>絞込みチェック</summary>
	public bool IsFilter()
	{
		if (m_state == State.On)
		{
			return true;
		}
		return false;
	}

	/// <summary>Change</summary>
	public void Change(bool on_)
	{
		if (on_)
		{
			m_state = State.On;
			btn.sprite.spriteName = string.Format(FilterBtnSpriteName, (int)m_state);
		}
		else
		{
			m_state = State.Off;
			btn.sprite.spriteName = string.Format(FilterBtnSpriteName, (int)m_state);
		}
	}

	/// <summary>Change</summary>
	public void Change(Action<bool> result_)
	{
		btn.AddEventClick(delegate
		{
			change(result_);
		});
	}

	private void change(Action<bool> result_)
	{
		// Off becomes On with filter true, and On becomes Off with filter false; the sprite is
		// updated before result_ runs, so the caller sees the new artwork already applied.
		bool filter = false;
		if (m_state == State.Off)
		{
			m_state = State.On;
			btn.sprite.spriteName = string.Format(FilterBtnSpriteName, (int)m_state);
			filter = true;
		}
		else
		{
			m_state = State.Off;
			btn.sprite.spriteName = string.Format(FilterBtnSpriteName, (int)m_state);
		}
		result_(filter);
	}
	#endregion function
}
