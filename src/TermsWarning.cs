using UnityEngine;

/// <summary>
/// TermsWarning
/// </summary>
public class TermsWarning : MonoBehaviour
{
	/// <summary>
	/// 規約文言ボタン
	/// </summary>
	public GameObject Terms;
	/// <summary>
	/// 規約ウィンドウを表示されていない場合の警告文言
	/// </summary>
	public UILabel Warning;
	/// <summary>
	/// イベント登録
	/// </summary>
	public void SetBtn(UIEventListener.VoidDelegate onTerms)
	{
		// Replaces any earlier click handler instead of adding another one.
		UIEventListener.Get(Terms).onClick = onTerms;
	}
}
