/*
 * Forwards clicks on the serialized collider's object to an action supplied by the caller.
 */
using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudeTapArea.cs
// オート演舞のタップエリアを制御します。
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞UIのタップエリアのクラスです
/// </summary>
public class EtudeTapArea : MonoBehaviour
{
    #region フィールド

    /// <summary>
    /// タップを判定するコリジョンです。
    /// </summary>
    [SerializeField]
    BoxCollider m_collider;

    #endregion フィールド

    #region メソッド

    /// <summary>
    /// クリックを判定をセットします。
    /// </summary>
    /// <param name="action">Action.</param>
    public void SetClick(System.Action action)
    {
        // Assigning onClick replaces any earlier handler, so only the latest action runs; a null
        // action leaves a handler that does nothing.
        UIEventListener.Get(m_collider.gameObject).onClick = ((GameObject go_) => {
            if (action != null) {
                action();
            }
        });
    }

    #endregion メソッド
}
