using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudeWinLose.cs
// オート演舞の敗、引き分け時の演出を制御クラスです。
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞の敗、引き分け時の演出を制御クラスです。
/// </summary>
public class EtudeWinLose : MonoBehaviour
{
    #region フィールド

    /// <summary>
    /// キャラのテクスチャ
    /// </summary>
    [SerializeField]
    UITexture m_texture;

    /// <summary>
    /// 演出のラベル
    /// </summary>
    [SerializeField]
    UILabel m_label;

    #endregion フィールド

    #region メソッド

    /// <summary>
    /// テクスチャの設定
    /// </summary>
    /// <param name="texture">Texture.</param>
    public void SetTexture(Texture texture)
    {
        // Assigns the character texture directly. Any earlier texture is not released here.
        this.m_texture.mainTexture = texture;
    }

    /// <summary>
    /// ラベルの設定
    /// </summary>
    /// <param name="label">Label.</param>
    public void SetLabel(string label)
    {
        // Writes the text for the lose or draw presentation as given.
        this.m_label.text = label;
    }

    #endregion メソッド
}
