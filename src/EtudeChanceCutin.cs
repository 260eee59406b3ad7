/*
 * Drives a cut-in through an EtudeAnimatorHelper, playing the Cutin_In and Cutin_Out clips by name
 * and reusing the helper's On clip.
 */
using UnityEngine;

/// <summary>
/// アドリブタイム突入カットイン（オーバーライド版）
/// </summary>
public class EtudeChanceCutin : MonoBehaviour
{
	/// <summary>
	/// アニメーションヘルパー
	/// </summary>
	[SerializeField] EtudeAnimatorHelper m_animatorHelper;

	//	---------------------------------------------------------------------------------------------------

	/// <summary>
	/// イン
	/// </summary>
	public void In( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
	{
		m_animatorHelper.Play("Cutin_In", finishDel, updateDel);
	}
	
	/// <summary>
	/// オン
	/// </summary>
	public void On( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
	{
		m_animatorHelper.On( finishDel, updateDel );
	}

    /// <summary>
    /// アウト
    /// </summary>
    public void Out( GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null )
    {
        // Goes through Play instead of the helper's Out, so the object stays active after this
        // clip ends.
        m_animatorHelper.Play("Cutin_Out", finishDel, updateDel);
    }
}
