/*
 * Shows three numbers, co, ac and sr, each on a label with a color container, and can switch all
 * three to a second color set together.
 */
using UnityEngine;
using PrideRia;

public class CommonCardParamObject : MonoAutoHierarchy
{
	// ========== シリアライズ対象 ==========
	[UnityEngine.Serialization.FormerlySerializedAs( "m_coNum" )]
	[SerializeField] private UILabel m_coNum;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_coColor" )]
	[SerializeField] private UILabelColorContainer m_coColor;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_acNum" )]
	[SerializeField] private UILabel m_acNum;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_acColor" )]
	[SerializeField] private UILabelColorContainer m_acColor;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_srNum" )]
	[SerializeField] private UILabel m_srNum;

	[UnityEngine.Serialization.FormerlySerializedAs( "m_srColor" )]
	[SerializeField] private UILabelColorContainer m_srColor;
	// =====================================

	[ContextMenu( "AutoAttachInHierarchy" )]
	public override void AutoAttachInHierarchy()
	{
		base.AutoAttachInHierarchy();

		// Each container is found by child name "01", "02" or "03", and its label must sit on the
		// same GameObject.
		setHierarchy( out m_coColor, "01", false );
		setHierarchy( out m_acColor, "02", false );
		setHierarchy( out m_srColor, "03", false );

		m_coNum = m_coColor.GetComponent< UILabel >();
		m_acNum = m_acColor.GetComponent< UILabel >();
		m_srNum = m_srColor.GetComponent< UILabel >();
	}

	public void SetNum( int co, int ac, int sr )
	{
		// Appending string.Empty gives the plain decimal text, for example 120 becomes "120".
		m_coNum.text = co + string.Empty;
		m_acNum.text = ac + string.Empty;
		m_srNum.text = sr + string.Empty;
	}

	public void SetBoostColor( bool enabled )
	{
		// All three labels switch together: index 1 when enabled, 0 otherwise.
		int index = ( enabled == true ) ? 1 : 0;

		m_coColor.ApplyColorIndex = index;
		m_acColor.ApplyColorIndex = index;
		m_srColor.ApplyColorIndex = index;
	}
}
