/*
 * Loads, builds and tears down the menu scene, and opens the dialogs reached from the menu.
 * DownloadResource queues prefabs, sound cue sheets and an optional favorite-card icon under the
 * "Menu" tag. Init then loads the scene's string categories, creates the loading holder and builds
 * the menu prefab, UpdateStart starts the menu, and UnloadResource releases what was tagged
 * "Menu". Each In* method creates its dialog on first use, keeps it in a field, and on later calls
 * shows the kept one. The movie, cache-clear and download-data dialogs are created through
 * LoadingRequestObj, so they depend on Init having run.
 */
using PrideRia;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AppSceneMenu : AppScene<AppSceneMenu>, IAppScene
{
	public const string TagName = "Menu";

	private const string PathMenu = "Prefab/UI/Menu/Menu.prefab";

	private const string PathOption = "Prefab/UI/Menu/DialogContW_Option.prefab";

	private const string PathSupport = "Prefab/UI/Menu/DialogContW_Support.prefab";

	private const string PathContact = "Prefab/UI/Menu/DialogContL_Contact.prefab";

	private GameObject m_menu;

	private MenuMain m_menuMain;

	private UIDialogSupport m_supportDialog;

	private UIDialog m_optionDialog;

	private DialogContWOptionMain m_optionMain;

	private UIDialog m_titleBackDialog;

	private TitleDialogMovieDownload m_dialogMovieDownload;

	private TitleDialogCacheClear m_dialogCacheClear;

	private TitleDialogDownloadData m_DownloadDataDialog;

	private UIDialogWebView m_webViewDialog;

	private UIDialog m_helpDialog;

	/// <summary>
	/// Assigned in Init; it is null until then.
	/// </summary>
	public LoadingRequestObject LoadingRequestObj
	{
		get;
		private set;
	}

	protected override void onAwake()
	{
	}

	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
	}

	public void FromJump(AppScreen.ScreenType screen)
	{
	}

	public void FromBack(int enumId)
	{
	}

	public IEnumerator DownloadResource()
	{
		// The sound paths are read from SysSound when this runs, so they follow its current BGM
		// and voice settings.
		string[] paths = new string[]
		{
			PathMenu,
			PathOption,
			PathSupport,
			PathContact,
			SysSound.GetBasicBgm().cueSheetAcbDownloadPath,
			SysSound.GetBasicBgm().cueSheetAwbDownloadPath,
			SysSound.GetVolumeVoice().cueSheetAcbDownloadPath,
			SysSound.GetVolumeVoice().cueSheetAwbDownloadPath
		};
		SysDownload.Download(paths, "Menu");
		// The icon is queued only when LobiManager exists and the user has at least one favorite
		// deck; card_no_1 of the first favorite deck is resolved to a card id to build the icon
		// path.
		if (MonoSingleton<LobiManager>.Instance != null)
		{
			bool b = SysUser.Instance != null && SysUser.Instance.u_deck_favorite.Length > 0;
			if (b)
			{
				int card_id = SysUser.GetCardObject(SysUser.Instance.u_deck_favorite[0].card_no_1).card_id;
				string path = SysPath.GetCardLobiIcon(card_id);
				SysDownload.Download(path, "Menu");
			}
		}
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		// Downloads are only queued above; this single yield does not wait for them to finish.
		yield return null;
	}

	private void download(string path)
	{
		AppResourceManager.Download(path, "Menu", null);
	}

	public void UnloadResource()
	{
		// The help dialog is created under "TagDynamic", so this release does not cover it.
		AppTagManager.ReleaseTags("Menu");
		// Only the voice cue sheet is removed here; the basic BGM cue sheet stays loaded.
		MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet(SysSound.GetVolumeVoice().cueSheetName);
		SysString.UnloadCategory(SysString.Category_AppSceneMenu);
	}

	public IEnumerator Init()
	{
		AppUICollider.On();
		MonoSingleton<StaticMenu>.Instance.AddBack(0, default(AppScreen.ScreenType?));
		LobiManager.UpdateLobiIcon();
		MonoSingleton<AppBgmManager>.Instance.PlayStart(AppBgmManager.BgmType.Cue11, false);
		// Categories load one at a time: the next request starts only after the previous one
		// reports loaded, so a category that never loads holds Init here.
		FixedStringAppCategory.ID[] Category = SysString.Category_AppSceneMenu;
		for (int i = 0; i < Category.Length; i++)
		{
			FixedStringManager.Instance.LoadCategoryAsync(Category[i]);
			while (!FixedStringManager.Instance.IsLoaded(Category[i]))
			{
				yield return null;
			}
		}
		GameObject go = new GameObject("LoadingRequest");
		// Parenting to the scene object ties the holder's lifetime to the scene.
		go.transform.parent = base.transform;
		this.LoadingRequestObj = go.AddComponent<LoadingRequestObject>();
		// UpdateStart uses m_menuMain, so it must run after Init has finished.
		this.m_menu = AppUIManager.CreateInstance("Prefab/UI/Menu/Menu.prefab", App.UI.Main, "Menu");
		this.m_menuMain = this.m_menu.GetComponent<MenuMain>();
		this.m_menuMain.OnAwake();
		yield return null;
	}

	public void UpdateStart()
	{
		this.m_menuMain.OnStart();
	}

	public static void SetTitleBar()
	{
		if (MonoSingleton<StaticMenu>.Instance != null)
		{
			// Does nothing when no StaticMenu instance exists.
			MonoSingleton<StaticMenu>.Instance.SetTitleBarText(SysString.GetMenu(1785), SysString.GetMenu(1786), SysString.GetMenu(1787), SysString.GetMenu(1788));
		}
	}

	private static void nextMovie()
	{
		// Menu_Top is passed under "nextScreen" as the screen to show after the movie.
		AppSceneManager.Next(AppScreen.ScreenType.Menu_Movie_Game, new KeyValuePair<string, object>[]
		{
			new KeyValuePair<string, object>("nextScreen", AppScreen.ScreenType.Menu_Top)
		});
	}

	public void InSupport()
	{
		if (this.m_supportDialog == null)
		{
			this.m_supportDialog = UIDialogManager.CreateSupport(null, App.UI.Front, "Menu");
		}
		this.m_supportDialog.In(null, null);
	}

	public void InOption()
	{
		if (this.m_optionDialog == null)
		{
			// Cancel disables scroll touch, closes the dialog, and reverts the option values once
			// closing completes. OK instead applies the values and closes only when SetOptionValue
			// calls back. Each etcOption access is guarded by EnvOptionStarted.
			this.m_optionDialog = UIDialogManager.Create(UIDialog.Window.Wide, UIDialog.Icon.None, string.Empty, "Prefab/UI/Menu/DialogContW_Option", UIDialog.Button.S_Ne_Po, SysString.Cancel, delegate(GameObject obj)
			{
				if (this.m_optionMain.EnvOptionStarted)
				{
					this.m_optionMain.etcOption.uIScrollViewCamera.SetTouchEnable(false);
				}
				this.m_optionDialog.Out(delegate(GameObject go)
				{
					this.m_optionMain.CanselOptionValue();
					if (this.m_optionMain.EnvOptionStarted)
					{
						this.m_optionMain.etcOption.uIScrollViewCamera.Refresh();
					}
				}, null);
			}, SysString.OK, delegate(GameObject obj)
			{
				if (this.m_optionMain.EnvOptionStarted)
				{
					this.m_optionMain.etcOption.uIScrollViewCamera.SetTouchEnable(false);
				}
				this.m_optionMain.SetOptionValue(delegate
				{
					this.m_optionDialog.Out(delegate(GameObject go)
					{
						if (this.m_optionMain.EnvOptionStarted)
						{
							this.m_optionMain.etcOption.uIScrollViewCamera.Refresh();
						}
					}, null);
				});
			}, App.UI.Front, "Menu");
			this.m_optionMain = this.m_optionDialog.ui.GetComponent<DialogContWOptionMain>();
			this.m_optionDialog.GetComponent<UIDialog>().title.gameObject.SetActive(false);
		}
		// Runs on every open, not just the first, so the kept dialog is re-initialised each time
		// it is shown.
		this.m_optionMain.OnInit();
		// Touch stays off while the dialog opens and is turned back on in the In callback below.
		if (this.m_optionMain.EnvOptionStarted)
		{
			this.m_optionMain.etcOption.uIScrollViewCamera.SetTouchEnable(false);
		}
		this.m_optionDialog.In(delegate(GameObject go)
		{
			if (this.m_optionMain.EnvOptionStarted)
			{
				this.m_optionMain.etcOption.uIScrollViewCamera.SetTouchEnable(true);
			}
		}, null);
	}

	public void InTitleBack(Action onOk)
	{
		if (this.m_titleBackDialog == null)
		{
			this.m_titleBackDialog = UIDialogManager.Create(UIDialog.Window.Small, UIDialog.Icon.Caution, SysString.GetOption(2130), "Prefab/UI/Dialog/DialogContS_Text", UIDialog.Button.S_Ne_Po, SysString.Cancel, delegate(GameObject go)
			{
				this.m_titleBackDialog.Out(null, null);
			}, null, null, SysString.OK, delegate(GameObject go)
			{
				this.m_titleBackDialog.Out(delegate(GameObject obj_2)
				{
					if (onOk != null)
					{
						onOk();
					}
				}, null);
			}, App.UI.Fore, "Menu", UIDialogManagerBase.WIN_SHOWTYPE.ShowType_None);
			// The body text is set once, when the dialog is first created.
			this.m_titleBackDialog.ui.GetComponent<UIDialogText>().label.text = SysString.GetOption(2132);
		}
		this.m_titleBackDialog.In(null, null);
	}

	public void InMovieDialog()
	{
		// If the movie file is absent, a download dialog is shown, and its NextDel moves to the
		// movie screen; otherwise that move happens at once.
		if (!AppResourceManager.IsDownloaded("movie/op_movie.mp4"))
		{
			if (this.m_dialogMovieDownload == null)
			{
				TitleDialogMovieDownload.CreateIn(AppScene<AppSceneMenu>.Instance.LoadingRequestObj, "Menu", delegate(TitleDialogMovieDownload ui)
				{
					// The field is filled only in this creation callback, and later calls reopen
					// the stored dialog.
					this.m_dialogMovieDownload = ui;
					this.m_dialogMovieDownload.NextDel = new Action(AppSceneMenu.nextMovie);
				});
			}
			else
			{
				this.m_dialogMovieDownload.Dialog.In(null, null);
			}
		}
		else
		{
			AppSceneMenu.nextMovie();
		}
	}

	public void InCacheClearDialog()
	{
		if (this.m_dialogCacheClear == null)
		{
			// The field is set when creation calls back; after that the dialog is only reopened.
			TitleDialogCacheClear.CreateIn(AppScene<AppSceneMenu>.Instance.LoadingRequestObj, "Menu", delegate(TitleDialogCacheClear ui)
			{
				this.m_dialogCacheClear = ui;
			});
		}
		else
		{
			this.m_dialogCacheClear.Dialog.In(null, null);
		}
	}

	public void InDownloadDataDialog()
	{
		if (this.m_DownloadDataDialog == null)
		{
			// Same create-once, reopen-later pattern as the cache-clear dialog.
			TitleDialogDownloadData.CreateIn(AppScene<AppSceneMenu>.Instance.LoadingRequestObj, "Menu", delegate(TitleDialogDownloadData ui)
			{
				this.m_DownloadDataDialog = ui;
			});
		}
		else
		{
			this.m_DownloadDataDialog.Dialog.In(null, null);
		}
	}

	public void InHelpDialog()
	{
		if (this.m_helpDialog == null)
		{
			// Unlike the other dialogs, this one sits on the Overlay layer under "TagDynamic", has
			// a fixed body text and a single OK button that closes it.
			this.m_helpDialog = UIDialogManager.CreateSimple(UIDialog.Window.Small, UIDialog.Icon.Caution, FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Dialog, 100019), "[323232FF]功能暫未開放", UIDialog.Button.S_Mi, null, null, SysString.OK, delegate(GameObject go)
			{
				this.m_helpDialog.Out(null, null);
			}, null, null, App.UI.Overlay, "TagDynamic");
		}
		this.m_helpDialog.In(null, null);
	}
}
