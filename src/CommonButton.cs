/*
 * Button with a sound type that plays the matching cue before calling the press delegates. The
 * delegates receive the greyed-out state, which is read back from the widget color container's
 * current index.
 */
using System;
using UnityEngine;

public class CommonButton : CommonButtonBase
{
	public enum Type
	{
		Positive,
		Negative,
		Middle,
	}

	public enum State
	{
		NonGreyedOut = 0,
		GreyedOut,
	}

	// =========== シリアライズ対象 ==========
	[SerializeField]
	[UnityEngine.Serialization.FormerlySerializedAs( "m_type" )]
	private Type m_type;
	// =====================================

	private Action< State > onPress;

	/// <summary>
	/// Adds nothing beyond the base; it gives this type its own ContextMenu entry.
	/// </summary>
	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();
	}

	public State CurrentState
	{
		// Only the widget container is checked, so a button without one always reports
		// NonGreyedOut, whatever its label color.
		get { return ( ( m_widgetCC != null ) && ( m_widgetCC.ApplyColorIndex == OffColorIndex ) ) ? State.GreyedOut : State.NonGreyedOut; }
	}

	// カラーチェンジなしの普通のボタン用。
	public void SetDelegate( Action< State > onPress )
	{
		if( m_collider == null )
		{
			return;
		}

		this.onPress = onPress;

		// The handler reads this.onPress at click time, so delegates added later through
		// AddDelegate are included, while another SetDelegate call replaces them all.
		UIEventListener.Get( m_collider.gameObject ).onClick =
			( go ) =>
			{
				playSound();

				if( this.onPress != null )
				{
					this.onPress( CurrentState );
				}
			};
	}

	public void AddDelegate( Action< State > onPress )
	{
		if( m_collider == null )
		{
			return;
		}

		// Installs no click handler itself, so these delegates only run after SetDelegate has
		// bound one.
		this.onPress += onPress;
	}

	protected override void playSound()
	{
		switch( m_type )
		{
			case Type.Positive:
			MonoSingleton< AppBasicCueSheet >.Instance.OkPlay();
			break;
			case Type.Negative:
			MonoSingleton< AppBasicCueSheet >.Instance.ClosePlay();
			break;
			case Type.Middle:
			MonoSingleton< AppBasicCueSheet >.Instance.ClickPlay();
			break;
		}
	}
}
