/*
 * Base for buttons: binds the root, collider, base sprite and label and widget color containers
 * from the hierarchy. It then offers show and hide, collider toggling and a two-state color
 * switch, with an empty sound hook for subclasses to override.
 */
using UnityEngine;
using PrideRia;

public abstract class CommonButtonBase : MonoAutoHierarchy
{
	/// <summary>
	/// Indices into the color containers: 0 for the normal colors, 1 for greyed out.
	/// </summary>
	protected const int OnColorIndex = 0;
	protected const int OffColorIndex = 1;

	// =========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_root" )]
	[SerializeField] protected GameObject m_root;

	[SerializeField]
	[UnityEngine.Serialization.FormerlySerializedAs( "m_collider" )]
	protected BoxCollider m_collider;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_sprite" )]
	[SerializeField] protected UISprite m_sprite;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_labelCC" )]
	[SerializeField] protected UILabelColorContainer m_labelCC;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_widgetCC" )]
	[SerializeField] protected WidgetColorContainer m_widgetCC;
	// =====================================

	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();

		// The sprite is looked up under the child named "Ctrl_Btn", not under this object
		// directly.
		setHierarchy( gameObject.transform.Find( "Ctrl_Btn" ), out m_sprite, "Base", true );

		setHierarchy( out m_collider );
		setHierarchy( out m_labelCC );
		setHierarchy( out m_widgetCC );

		// Root is this object itself, so SetActive shows or hides the whole button.
		m_root = gameObject;
	}

	public bool IsActive
	{
		// Uses activeSelf, so this reports the root's own flag even while a parent is inactive.
		get { return m_root.activeSelf; }
	}

	public void SetActive( bool enabled )
	{
		if( m_root != null )
		{
			m_root.SetActive( enabled );
		}
	}

	public void SetGreyedOut( bool isGreyedOut )
	{
		// Label and widget get the same index; either container may be missing and is then
		// skipped.
		int index = ( isGreyedOut ) ? OffColorIndex : OnColorIndex;

		if( m_labelCC != null )
		{
			m_labelCC.ApplyColorIndex = index;
		}

		if( m_widgetCC != null )
		{
			m_widgetCC.ApplyColorIndex = index;
		}
	}

	public void EnableCollider( bool enabled )
	{
		if( m_collider != null )
		{
			m_collider.enabled = enabled;
		}
	}

	/// <summary>
	/// No sound by default; CommonButton overrides this per button type.
	/// </summary>
	virtual protected void playSound() { }
}
