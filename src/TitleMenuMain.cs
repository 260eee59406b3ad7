/*
 * Title-screen menu dialog with four buttons: cache clear, opening movie, an external link and
 * support. Start wires each button's click handler. The cache-clear, movie-download and support
 * dialogs are created on first use, kept in fields and reshown later instead of rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TitleMenuMain : TitleDialog
{
	//............................................................ 開始
	public static void CreateIn(Action<TitleMenuMain> del, Action finishDel = null) { AppSceneTitle.LoadingRequest(create(del, finishDel)); }

	/// <summary>
	/// Waits a frame before reading request.Dialog, wires finishDel as the close callback, and runs
	/// del before showing the dialog.
	/// </summary>
	private static IEnumerator create(Action<TitleMenuMain> del, Action finishDel)
	{
		var request = TitleDialog.CreateDialog(
			UIDialog.Window.Middle,
			UIDialog.Icon.None,
			UIDialog.Button.S_Mi,
			SysString.GetTitle(FixedStringAppStringTitle.ID.Title_Menu),
			"Prefab/UI/Title/DialogContS_TitleMenu.prefab");
		yield return null;

		var dialog = request.Dialog;
		var ui = dialog.ui.GetComponent<TitleMenuMain>();
		ui.SetDialogClose(dialog, finishDel);
		del(ui);
		dialog.In();
	}

	//...........................................................
	[SerializeField]
	private GameObject	m_btnCacheClear;
	[SerializeField]
	private GameObject	m_btnMovie;
	[SerializeField]
	private GameObject	m_btnTwitter;
	[SerializeField]
	private GameObject	m_btnSupport;
	//...........................................................
	private TitleDialogMovieDownload	m_dialogMovieDownload;
	private TitleDialogCacheClear		m_dialogCacheClear;
	private UIDialogSupport				m_dialogSupport;
	//...........................................................
	private void Start()
	{
		AppClickSoundEventClick.Get(m_btnCacheClear).onClick	+= onCacheClear;
		AppClickSoundEventClick.Get(m_btnMovie).onClick			+= onMovie;
		// Opens App.OrderURL through Application.OpenURL, with no dialog of its own.
		AppClickSoundEventClick.Get(m_btnTwitter).onClick		+= go=>{Application.OpenURL(App.OrderURL);};
		AppClickSoundEventClick.Get(m_btnSupport).onClick		+= onSupport;
	}
	private void onCacheClear(GameObject go)
	{
		// まだチュートリアルを終えていない場合は何もさせない
		if (SysUser.TutorialClear == false)
		{
			// Shows an error dialog instead of the cache-clear dialog.
			AppSceneTitle.OpenDialogError(SysString.Error, SysString.GetTitle(FixedStringAppStringTitle.ID.Ti_Dialog_Text06));
			return;
		}

		// Created once through the scene's loading request and reshown on later taps.
		if (m_dialogCacheClear == null) 
			TitleDialogCacheClear.CreateIn(AppScene<AppSceneTitle>.Instance.LoadingRequestObj, "Title", ui=> 
				{
					m_dialogCacheClear = ui;
				});
		else m_dialogCacheClear.Dialog.In();
	}
	private void onMovie(GameObject go)
	{
		// Sets IsTutorialMovie to 0 before either path leads to the movie.
		AppGlobalManager.SetInt("IsTutorialMovie", 0);
		// If op_movie.mp4 is not downloaded, the download dialog is shown and nextMovie runs
		// through its NextDel. Otherwise the movie starts at once.
		if (AppResourceManager.IsDownloaded("movie/op_movie.mp4") == false)
		{
			if (m_dialogMovieDownload == null)
				TitleDialogMovieDownload.CreateIn(AppScene<AppSceneTitle>.Instance.LoadingRequestObj, "Title", 
					ui=>
					{
						m_dialogMovieDownload = ui;
						m_dialogMovieDownload.NextDel = nextMovie;
					});
			else m_dialogMovieDownload.Dialog.In();	
		}
		else
		{
			nextMovie();
		}
	}
	private static void nextMovie()
	{
		// Switches to the movie screen, passing Title_Top under the key nextScreen.
		AppSceneManager.Next(AppScreen.ScreenType.Title_Movie_Game, new KeyValuePair<string, object>("nextScreen", AppScreen.ScreenType.Title_Top));
	}
	private void onSupport(GameObject go)
	{
		// Both branches call In. Only the first tap also creates the support dialog on the
		// foreground layer.
		if (m_dialogSupport == null)
		{
			m_dialogSupport = UIDialogManager.CreateSupport(null,App.UI.Fore,"Title");
			m_dialogSupport.In();
		}
		else m_dialogSupport.In();
	}
}
