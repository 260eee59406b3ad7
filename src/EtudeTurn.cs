using UnityEngine;

//------------------------------------------------------------------------------
//
// EtudeTurn.cs
// オート演舞のターン数の制御クラスです。
//
//2016/09/13
//------------------------------------------------------------------------------
/// <summary>
/// オート演舞のターン数の制御クラスです。
/// </summary>
public class EtudeTurn : MonoBehaviour
{
    #region フィールド

    //チームのラベルフィールド
    [SerializeField]
    UILabel m_labelTeam;

    //アクトのラベルフィールド
    [SerializeField]
    UILabel m_labelAct;

    #endregion フィールド

    #region メソッド

    /// <summary>
    /// ターン数の部分ラベルを設定する
    /// </summary>
    /// <param name="label">Label.</param>
    public void SetLabelAct(string label)
    {
        // Writes the text as given, with no formatting of the turn number.
        m_labelAct.text = label;
    }

    /// <summary>
    /// ターン数のチーム表示ラベルを設定する
    /// </summary>
    /// <param name="label">Label.</param>
    public void SetLabelTeam(string label)
    {
        // Sets the team part of the turn display independently of the act label.
        m_labelTeam.text = label;
    }

    #endregion メソッド
}
