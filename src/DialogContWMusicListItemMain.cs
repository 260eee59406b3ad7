/*
 * One entry in the music list dialog. OnAwake shows the jacket, turns the selection frame off and
 * binds a click that plays the click sound and then passes the song id and this item to the
 * caller. It marks the entry as set, with its slot number, when the song is in FavoriteList, and
 * finally registers the item with the sound manager.
 */
using UnityEngine;

public class DialogContWMusicListItemMain : MonoBehaviour
{
	#region 内部クラス
	
	[System.Serializable]
	public class CtrlGameObject
	{
		[SerializeField] UILabel m_label;
		[SerializeField] GameObject m_ctrl;
		public bool ActiveSelf(){ return m_ctrl.activeSelf; }
		public void SetActive(bool flag){ m_ctrl.SetActive (flag); }
		public void SetLabel(string no){ m_label.text = no; }
	}

	[System.Serializable]
	public class Button
	{
		[SerializeField] BoxCollider m_collider;
		[SerializeField] UITexture m_texture;
		[SerializeField] PrideRia.WidgetColorContainer m_colorContainer;

		public void SetTexture(Texture texture)
		{
			m_texture.mainTexture = texture;
		}

		public void SetColorContainer(int colorIndex)
		{
			m_colorContainer.ApplyColorIndex = colorIndex;
		}

		public void SetDelegate(int musicId_, DialogContWMusicListItemMain dialogContWMusicListItemMain_, System.Action<int, DialogContWMusicListItemMain> action)
		{
			// onClick is assigned with =, so a later call replaces the earlier handler instead of
			// adding a second one.
			UIEventListener.Get (m_collider.gameObject).onClick = (go) =>
			{
				MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay ();
				if (action != null) {
					action(musicId_, dialogContWMusicListItemMain_);
				}
			};
		}
	}

	#endregion
	
	/// <summary>
	/// スクロールの選択枠
	/// </summary>
	[SerializeField] GameObject m_selectFrame;
	/// <summary>
	/// 編成されているかどうか
	/// </summary>
	[SerializeField] CtrlGameObject m_set;
	/// <summary>
	/// ジュークボックスのbotton番号
	/// </summary>
	[SerializeField] CtrlGameObject m_mark;
	/// <summary>
	/// ジャケット
	/// </summary>
	[SerializeField] Button m_imgJacket;

	/// <summary>
	/// 初期化
	/// </summary>
	public void OnAwake(int musicId_, System.Action<int, DialogContWMusicListItemMain> onJacketClick)
	{
		m_imgJacket.SetTexture (AppSceneMenuJukebox.GetJacketTextue(musicId_));
		// The frame starts hidden; the sound manager receives this item at the end of OnAwake.
		SetSelectFrame (false);
		m_imgJacket.SetDelegate (musicId_, this, onJacketClick);
		
		//	編成中 状態反映
		int index = System.Array.IndexOf (MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList, musicId_);
		if (index >= 0) {
			m_imgJacket.SetColorContainer (1);
			m_set.SetActive (true);
			m_mark.SetActive (true);
			m_mark.SetLabel ((index + 1).ToString());
		} else {
			m_imgJacket.SetColorContainer (0);
			m_set.SetActive (false);
			m_mark.SetActive (false);
		}

		MonoSingleton<MenuJukeboxSoundManager>.Instance.SetSelectFrame (musicId_, this);
	}

	public void SetSelectFrame(bool enable)
	{
		m_selectFrame.SetActive (enable);
	}

	public void SetColorContainer(int colorIndex)
	{
		m_imgJacket.SetColorContainer (colorIndex);
	}
	
}
