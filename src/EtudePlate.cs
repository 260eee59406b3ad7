using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudePlate.cs
// ゲージの現在地を示すプレートの制御クラスです。
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞のプレートを制御するクラスです。
/// </summary>
public class EtudePlate : MonoBehaviour
{
    #region フィールド

    /// <summary>
    /// ラベル
    /// </summary>
    [SerializeField]
    UILabel m_label;

    #endregion フィールド

    #region メソッド

    /// <summary>
    /// ラベルを設定します
    /// </summary>
    /// <param name="label">Label.</param>
    public void SetLabel(string label)
    {
        // Sets the displayed text directly, so it must be called after the label is serialized.
        m_label.text = label;
    }

    #endregion メソッド
}
