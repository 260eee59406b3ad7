using UnityEngine;
   
/// <summary>
/// アドリブタイムボードに飛んでいくマーク
/// </summary>
public class EtudeCtrlBordMark : MonoBehaviour
{
	/// <summary>
	/// アニメーションヘルパー
	/// </summary>
	[SerializeField] EtudeAnimatorHelper m_animatorHelper;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// オン
	/// </summary>
	public void On()
	{
		// No delegates are passed, so the caller is never told when the animation ends.
		m_animatorHelper.On();
	}
}
