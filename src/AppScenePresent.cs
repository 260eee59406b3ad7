/*
 * Sets up the present-receiving scene. DownloadResource queues the scene's prefabs, image,
 * background music and navigator voice files, then requests the box list from PresentManager and
 * runs the icon download only if that request succeeds. Init loads the string categories, sets the
 * title bar text, instantiates the main prefab, builds the item list and loads events. It then
 * makes the menu's back and top-page actions play the out animation before leaving. onAwake must
 * run first, because it adds the two manager components and creates the VoiceNavi that
 * DownloadResource and UnloadResource use. UnloadResource releases the voice, every asset under
 * TagName and the string categories.
 */
using MsgPack;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AppScenePresent : AppScene<AppScenePresent>
	,IAppScene
{
	public const string TagName = "Present";
	/// <summary>
	/// 受取画面
	/// </summary>
	private const string PathMain = "Prefab/UI/Present/Present.prefab";
	private const string PathItem = "Prefab/UI/Present/Present_Item.prefab";
	private const string PathFilterDialog = "Prefab/UI/Present/DialogContL_FilterBtn3_FilterBtn6.prefab";
	public const string PathImgIsuke = "Img/Chr20/Chr20_041_001.png";

	/// <summary>
	/// Assets queued by DownloadResource under TagName; Init later loads PathMain and PathItem
	/// under the same tag, so ReleaseTags frees them together.
	/// </summary>
	public static string[] Path = new string[]
	{
		PathMain,
		PathItem,
		PathImgIsuke,
		PathFilterDialog
	};
    /// <summary>
    /// 受取カテゴリ
    /// </summary>
    private static FixedStringAppCategory.ID[] StringCategory = new FixedStringAppCategory.ID[] {
		FixedStringAppCategory.ID.Present,
		FixedStringAppCategory.ID.D_Music,
		FixedStringAppCategory.ID.Event,
		FixedStringAppCategory.ID.D_Event
	};
	/// <summary>
	/// ロード失敗
	/// </summary>
	public bool IsResourceError;
	/// <summary>
	/// メイン.
	/// </summary>
	/// <value>The main.</value>
	public UnityEngine.GameObject Main {
		get;
		private set;
	}

	/// <summary>
	/// 足.
	/// </summary>
	/// <value>The footer.</value>
	public UnityEngine.GameObject Footer {
		get;
		private set;
	}

	/// <summary>
	/// タイトルバー
	/// </summary>
	/// <value>The title bar.</value>
	public UnityEngine.GameObject TitleBar {
		get;
		private set;
	}

	/// <summary>
	/// ヘッダー
	/// </summary>
	/// <value>The header.</value>
	public UnityEngine.GameObject Header {
		get;
		private set;
	}

	public PresentMain MainScript {
		get;
		private set;
	}
	public VoiceNavi Navi {get;private set;}
	public void	BaseOnAwake(){base.onAwake();}
	/// <summary>
	/// Navi is created here because DownloadResource reads Navi.Paths and UnloadResource calls
	/// Navi.Release.
	/// </summary>
	protected override void onAwake()
	{
		base.gameObject.AddComponent<PresentManager>();
		base.gameObject.AddComponent<PresentItemManager>();
		IsResourceError = false;
		Navi = new VoiceNavi();
	}

	public void FromNext (AppScreen.ScreenType screen, Dictionary <string, object>args)
	{
	}

	public void FromJump (AppScreen.ScreenType screen)
	{
		App.Assert( false, "FromJumpが未設定" );
	}

	public void FromBack (int enumId)
	{
	}

	/// <summary>
	/// リソースダウンロード.
	/// </summary>
	/// <returns>The resource.</returns>
	public IEnumerator DownloadResource()
	{
		SysDownload.Download( Path, TagName );
		MonoSingleton<AppBgmManager>.Instance.MusicDownload();
		SysDownload.Download( Navi.Paths, TagName );
		yield return null;

		// code stays -1 until one of the callbacks runs: 200 marks success and 999 marks failure,
		// and the loop below yields one frame per check.
		int code = -1;
				MonoSingleton<PresentManager>.Instance.ConnectBoxList( 
				()=>
				{
					code = 200;
				},
				( int errorcode_ )=>
				{
					code = 999;
					App.Log( "boxList error:" + errorcode_ );
				} );
		while( -1 == code )
		{
			yield return null;
		}
		// Icons download only after the box list succeeds; on failure the coroutine ends with
		// nothing more than the log line.
		if( 200 == code )
		{
			IEnumerator e =  MonoSingleton<PresentItemManager>.Instance.DownloadIcon( PresentItemManager.ListType.Present
				, ()=>
				{
					App.Log( "download icon success." );
				}
			, ()=>
				{
					App.Log( "download icon failed." );
				} );

			// Stepping the inner enumerator by hand forwards each of its yields to this
			// coroutine's caller, so the icon download finishes before DownloadResource does.
			while( e.MoveNext() )
			{
				yield return e.Current;
			}
		}
	}
	/// <summary>
	/// ファイルダウンロード
	/// </summary>
	/// <param name="path_">Path.</param>
	private AppResourceManager.Request download( string path_, Action<string>finish_ = null )
	{
		return AppResourceManager.Download( path_, TagName,finish_ );
	}
	/// <summary>
	/// ファイルダウンロード
	/// </summary>
	/// <param name="path_">Path.</param>
	public AppResourceManager.Request Download( string path_,Action<string>finish_ = null )
	{
		return download( path_,finish_ );
	}
	public void UnloadResource()
	{
		Navi.Release();
		AppTagManager.ReleaseTags( TagName );
		SysString.UnloadCategory( StringCategory );
	}
	/// <summary>
	/// 初期化
	/// </summary>
	/// <returns>The init.</returns>
	public IEnumerator Init()
	{
		MonoSingleton<StaticMenu>.Instance.AddBack( 1, null );
		
		AppUICollider.On();
		IEnumerator eString = SysString.LoadCategory( StringCategory );
		while(eString.MoveNext()) {
			yield return eString.Current;
		}
		MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1406),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1407),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1408),
			PrideRia.FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Present, 1409)
		);

		Main = AppUIManager.CreateInstance( PathMain, App.UI.Main, TagName );
		MainScript = Main.GetComponent<PresentMain>();
		MainScript.onAwake();

		// The item prefab is loaded from files already fetched under TagName and is passed as the
		// template for each list entry.
		IEnumerator e = MainScript.CreateItemList( AppResourceManager.Load<GameObject>( PathItem, TagName ) );

		while( e.MoveNext() )
		{
			yield return e.Current;
		}

		IEnumerator e3 = MainScript.LoadEvent();
		while( e3.MoveNext() )
		{
			yield return e3.Current;
		}

		// Both menu actions go through animeOut, so Finish or the move to Mypage_Top runs only
		// from the out animation's completion callback.
		System.Action<System.Action> animeOut = finish_ =>
		{
			MainScript.UIAnimatorOut( finish_ );
		};
		MonoSingleton<StaticMenu>.Instance.SetBeginDelegate( () =>
		{
			animeOut( () =>
			{
				MonoSingleton<StaticMenu>.Instance.Finish();
			} );
		} );

		MonoSingleton<StaticMenu>.Instance.SetPageTop( () =>
		{
			animeOut( () =>
			{
				AppSceneManager.Next( AppScreen.ScreenType.Mypage_Top );
			} );
		} );
		MonoSingleton<AppBgmManager>.Instance.PlayStart( AppBgmManager.BgmType.Cue11 );
		yield return null;
	}
	/// <summary>
	/// ダウンロード開始
	/// </summary>
	/// <returns>The start.</returns>
	/// <param name="list">List.</param>
	public IEnumerator DownloadStart( List<AppResourceManager.Request> requestList, Action<bool> finish_ )
	{
		// Each pass scans requestList, removes the first finished request it meets, and starts
		// scanning again. The first finished request with an error calls finish_(true) and stops.
		// An empty list calls finish_(false). The caller's list is modified. A frame is yielded
		// every 15 passes, so if three requests are still pending, 15 scans run per frame.
		const int LoopMax = 15;
		int i_max;
		int wait = 0;
		while(true)	{
			i_max = requestList.Count;

			for( int i = 0; i < i_max; i++ ){
				var tmp = requestList[i];
				if( false == tmp.IsDone ){
					continue;
				}

				if(tmp.IsError){ 
					finish_( true );
					yield break;
				}
				requestList.Remove(tmp);
				break;
			}
			if( 1 > requestList.Count ){
				finish_(false);
				yield return true;
				break;
			}
			++wait;
			if( LoopMax == wait ){
				wait = 0;
				yield return null;
			}
		}
	}

	public void UpdateStart()
	{
		if( false == IsResourceError )
		{
			MainScript.onStart();
		}
	}
	/// <summary>
	/// Wraps the navigator voice. The download paths and sheet name come from SysSound, and the cue
	/// sheet is registered only on the first Play.
	/// </summary>
	public class VoiceNavi
	{
		private AppCueSheet m_cueSheet;
		public string[] Paths = new string[]
		{
			SysSound.GetNaviVoice().cueSheetAcbDownloadPath,
			SysSound.GetNaviVoice().cueSheetAwbDownloadPath
		};
		private readonly string SheetName;
		private readonly string NaviCueName = "2";

        public VoiceNavi()
		{
			SheetName = SysSound.GetNaviVoice().cueSheetName;
		}
		public void Play( Action result_ = null )
		{
			// With the system voice option off, result_ runs at once without sound, so callers
			// still continue.
			if( false == SysOption.IsOptionSystemVoice )
			{
				if( null != result_ )
					result_();
				return;
			}
			regist();
			m_cueSheet.playVoice( NaviCueName, result_ );
		}

		public void Release()
		{
			// Stops the navigator cue only while it is playing, then removes the sheet if the cue
			// sheet manager instance still exists.
			if( null != m_cueSheet &&
			    CriAtomExPlayback.Status.Playing == m_cueSheet.getCueState( NaviCueName ) )
			{
				m_cueSheet.stop();
			}
			if( null == MonoSingleton<AppCueSheetManager>.Instance ){
				return;
			}
			MonoSingleton<AppCueSheetManager>.Instance.removeCueSheet( SheetName );
		}

		private void regist()
		{
			if( null == m_cueSheet )
			{
				m_cueSheet = MonoSingleton<AppCueSheetManager>.Instance.addCueSheetList( SheetName, false, SysSound.GetNaviVoice().cueSheetPath );
			}
		}
	}



}
