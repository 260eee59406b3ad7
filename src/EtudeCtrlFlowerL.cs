using UnityEngine;
   
/// <summary>
/// フキダシ
/// </summary>
public class EtudeCtrlFlowerL : MonoBehaviour
{
	/// <summary>
	/// アニメーションヘルパー
	/// </summary>
	[SerializeField] EtudeAnimatorHelper m_animatorHelper;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// イン
	/// </summary>
	public void In()
	{
		// Called with no delegates, so there is no notice when the animation finishes.
		m_animatorHelper.In();
	}

	/// <summary>
	/// オン
	/// </summary>
	public void On()
	{
		m_animatorHelper.On();
	}
}
