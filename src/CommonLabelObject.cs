/*
 * Sets the text of one UILabel that was bound from the hierarchy.
 */
using UnityEngine;

public class CommonLabelObject : MonoAutoHierarchy
{
	// =========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_label" )]
	[SerializeField] private UILabel m_label;
	// =====================================

	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();

		setHierarchy( out m_label );
	}

	public void SetLabel( string str )
	{
		// Needs m_label to have been bound first.
		m_label.text = str;
	}
}
