/*
 * Plays a one-shot bonus effect: In starts the helper's "InOut" animation with no callbacks.
 * EtudeMain spawns a bonus panel and calls In when a threshold or the full gauge is reached.
 */
using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudeMainBonus.cs
// オート演舞UIのボーナス演出を制御します。
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞UIのボーナス演出のクラスです
/// </summary>
public class EtudeMainBonus : MonoBehaviour
{
    #region フィールド

    [SerializeField]
    EtudeAnimatorHelper m_animatorHelper;

    #endregion フィールド

    #region メソッド

    /// <summary>
    /// ボーナスを再生する
    /// </summary>
    public void In()
    {
        this.m_animatorHelper.Play("InOut", null, null);
    }

    #endregion メソッド
}
