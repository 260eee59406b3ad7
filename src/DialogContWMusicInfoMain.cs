/*
 * Fills the song info dialog with a jacket from GetJacketTextue and a description taken from the
 * D_MusicDetail strings, and forwards refresh and touch toggling to its scroll view.
 */
using UnityEngine;
using PrideRia;

public class DialogContWMusicInfoMain : MonoBehaviour
{
	/// <summary>
	/// ジャケット
	/// </summary>
	[SerializeField] UITexture m_imgJacket;
	/// <summary>
	/// 説明文
	/// </summary>
	[SerializeField] UILabel m_labelText;
	/// <summary>
	/// スクロールビュー（イテレーションの際に更新が必要）
	/// </summary>
	[SerializeField] UIScrollViewCamera m_scrollViewCamera;

	public void SetTexture(int musicId)
	{
		m_imgJacket.mainTexture = AppSceneMenuJukebox.GetJacketTextue(musicId);
	}

	public void SetLabel(int musicDetailId)
	{
		// D_MusicDetail is one of the categories that the jukebox scene loads in Init.
		m_labelText.text = FixedStringManager.Instance.GetString (FixedStringAppCategory.ID.D_MusicDetail, musicDetailId);
	}

	public void Refresh()
	{
		m_scrollViewCamera.Refresh ();
	}

	public void SetTouchEnable(bool flag)
	{
		m_scrollViewCamera.SetTouchEnable(flag);
	}
}
