using UnityEngine;

/// <summary>
/// チュートリアル 誕生日 選択肢
/// </summary>
public class TutorialBirthdayItemMain : MonoBehaviour
{
  /// <summary>
  /// テキスト
  /// </summary>
  public string Label
  {
    // Reads and writes the label directly, so nothing but the label holds the text.
    get { return m_label.text; }
    set { m_label.text = value; }
  }

  [SerializeField]
  UILabel m_label;
}
