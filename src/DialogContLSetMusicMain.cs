/*
 * Handles the three favourite-song slots. Each jacket button stops playback, opens the music list
 * dialog and writes the chosen id into the matching FavoriteList index, then redraws that jacket.
 * The reset button replaces FavoriteList with a zeroed array and redraws all three slots. OnAwake
 * must run before any click does anything.
 */
using UnityEngine;
using PrideRia;

public class DialogContLSetMusicMain : MonoBehaviour
{
	#region 内部クラス

	[System.Serializable]
	public class Button
	{
		[SerializeField]private BoxCollider m_collider;
		public void SetDelegate(System.Action action)
		{
			// The handler is added with +=, so each call to SetDelegate adds one more handler;
			// calling OnAwake twice would make every click run twice.
			AppClickSoundEventClick.Get (m_collider.gameObject).onClick += (go)=>{
				if(action != null)
				{
					action();
				}
			};
		}
	}

	[System.Serializable]
	public class ButtonJacket : Button
	{
		[SerializeField]private UITexture m_texture;
		public void SetTexture(Texture texture)
		{
			m_texture.mainTexture = texture;
		}
	}
	
	#endregion

	/// <summary>
	/// ジャケット群
	/// </summary>
	[SerializeField] ButtonJacket m_imgJacket01;
	[SerializeField] ButtonJacket m_imgJacket02;
	[SerializeField] ButtonJacket m_imgJacket03;
	/// <summary>
	/// リセットボタン
	/// </summary>
	[SerializeField] Button m_btnReset;

	/// <summary>
	/// 初期化
	/// </summary>
	public void OnAwake ()
	{
		m_btnReset.SetDelegate (() =>
	    {
	        // A new int[3] holds zeros, and GetJacketTextue shows the base jacket for an id of 0,
	        // so all three slots look empty after a reset.
	        MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList = new int[3];
	        SetJacket();
	    });

        m_imgJacket01.SetDelegate(() =>
        {
	        MonoSingleton<MenuJukeboxSoundManager>.Instance.NormalStop ();
	        // The dialog calls this with the chosen id; slots 01, 02 and 03 write to FavoriteList
	        // indexes 0, 1 and 2.
	        System.Action<int> action = (selectedId) =>
	        {
	            MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[0] = selectedId;
	            m_imgJacket01.SetTexture(AppSceneMenuJukebox.GetJacketTextue(selectedId));
	        };
	        MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicListScroll(action);
	    });

        m_imgJacket02.SetDelegate(() =>
        {
	        MonoSingleton<MenuJukeboxSoundManager>.Instance.NormalStop ();
	        System.Action<int> action = (selectedId) => 
	        {
	            MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[1] = selectedId;
	            m_imgJacket02.SetTexture(AppSceneMenuJukebox.GetJacketTextue(selectedId));
	        };
	        MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicListScroll(action);
	    });

        m_imgJacket03.SetDelegate(() =>
        {
	        MonoSingleton<MenuJukeboxSoundManager>.Instance.NormalStop ();
	        System.Action<int> action = (selectedId) => 
	        {
	            MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[2] = selectedId;
	            m_imgJacket03.SetTexture(AppSceneMenuJukebox.GetJacketTextue(selectedId));
	        };
	        MonoSingleton<MenuJukeboxDialogManager>.Instance.InDialogMusicListScroll(action);
	    });
	}

	/// <summary>
	/// Reads FavoriteList indexes 0 to 2, so the array needs at least three entries.
	/// </summary>
	public void SetJacket()
	{
        m_imgJacket01.SetTexture(AppSceneMenuJukebox.GetJacketTextue(MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[0]));
	    m_imgJacket02.SetTexture(AppSceneMenuJukebox.GetJacketTextue(MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[1]));
	    m_imgJacket03.SetTexture(AppSceneMenuJukebox.GetJacketTextue(MonoSingleton<MenuJukeboxDataManager>.Instance.FavoriteList[2]));
	}
}
