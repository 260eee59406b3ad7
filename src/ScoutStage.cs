/*
 * Builds the scout stage. OnAwake puts the monitor on the back UI layer and loads a default banner
 * texture. CreateSd instantiates either one character or ten characters under their link anchors,
 * runs a caller-supplied setup coroutine on each in turn, and then shows only the anchor group for
 * the current mode. ImgMonitorDownload fetches a banner into a file cache and decodes it onto the
 * monitor. The m_sdChr fields hold created instances so that later calls reuse them, and m_tagName
 * groups every load under one resource tag.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>スカウトステージ.</summary>
public class ScoutStage : MonoBehaviour
{
	public SpriteTexture scoutMonitor = null;
	public GameObject ctrlMonitor = null;
	public GameObject ctrlCenter = null;

	public GameObject linkSdChr01 = null;
	public GameObject linkSdChr02 = null;
	public GameObject linkSdChr03 = null;
	public GameObject linkSdChr04 = null;
	public GameObject linkSdChr05 = null;
	public GameObject linkSdChr06 = null;
	public GameObject linkSdChr07 = null;
	public GameObject linkSdChr08 = null;
	public GameObject linkSdChr09 = null;
	public GameObject linkSdChr10 = null;
	public GameObject linkSdChr11 = null;

	public GameObject ctrlPanel = null;
	public GameObject ctrlIndicator = null;
	public UITexture imgMonitor = null;

	/// <summary>スカウトキャラ群.</summary>
	private GameObject m_sdChr01 = null;
	private GameObject m_sdChr02 = null;
	private GameObject m_sdChr03 = null;
	private GameObject m_sdChr04 = null;
	private GameObject m_sdChr05 = null;
	private GameObject m_sdChr06 = null;
	private GameObject m_sdChr07 = null;
	private GameObject m_sdChr08 = null;
	private GameObject m_sdChr09 = null;
	private GameObject m_sdChr10 = null;
	private GameObject m_sdChr11 = null;

	/// <summary>タグ名.</summary>
	private string m_tagName = "ScoutMain";

	/// <summary>背景を作る.</summary>
	public IEnumerator OnAwake()
	{
		// UI.
		ctrlMonitor.layer = AppUIManager.GetLayer( App.UI.Back );

		// 画像.
		imgMonitor.mainTexture = AppResourceManager.Load<Texture>( "Img/ScoutBnr01/ScoutBnr01_00_000.png", m_tagName );
		// Yields a single value, so a caller stepping with MoveNext sees one step before the
		// coroutine ends.
		yield return true;
	}

	/// <summary>スカウトキャラを生成する.</summary>
	public IEnumerator CreateSd( Func<GameObject, IEnumerator> coCreateSdChr )
	{
		// シングルか.
		if( AppScene<AppSceneScoutMain>.Instance.IsSingle )
		{
			// スカウトキャラ.
			if( null == m_sdChr03 )
			{
				// The character is created only once; later single-mode calls reuse the cached
				// instance and only toggle the anchors.
				m_sdChr03 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr03.prefab", linkSdChr03, m_tagName );
				// The caller's coroutine is stepped by hand, so each value it yields passes
				// straight up to whatever drives CreateSd.
				var coSingle = coCreateSdChr.Invoke( m_sdChr03 );
				while( coSingle.MoveNext() ){ yield return coSingle.Current; }
			}
			// Showing the single anchor and hiding the other ten means a mode switch leaves only
			// one set visible.
			SetActiveLinkSdChrSingle( true );
			SetActiveLinkSdChrMultiple( false );
		}
		else
		{
			// スカウトキャラ.
			if( null == m_sdChr01 )
			{
				// Only m_sdChr01 is checked, so all ten characters are created together on the
				// first multiple-mode call and reused after that.
				m_sdChr01 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr01.prefab", linkSdChr01, m_tagName );
				m_sdChr02 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr02.prefab", linkSdChr02, m_tagName );
				m_sdChr04 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr04.prefab", linkSdChr04, m_tagName );
				m_sdChr05 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr05.prefab", linkSdChr05, m_tagName );
				m_sdChr06 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr06.prefab", linkSdChr06, m_tagName );
				m_sdChr07 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr07.prefab", linkSdChr07, m_tagName );
				m_sdChr08 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr08.prefab", linkSdChr08, m_tagName );
				m_sdChr09 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr09.prefab", linkSdChr09, m_tagName );
				m_sdChr10 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr10.prefab", linkSdChr10, m_tagName );
				// The eleventh slot reuses the SdChr10 prefab and is renamed so that it can be
				// told apart from the tenth.
				m_sdChr11 = AppUIManager.CreateInstance( "Prefab/3D/ShowMain/SdChr/SdChr10.prefab", linkSdChr11, m_tagName ); m_sdChr11.name = "SdChr11";

				// Each setup coroutine finishes before the next one starts, in the order 01, 02,
				// then 04 through 11; slot 03 is left out because it belongs to single mode.
				var co = coCreateSdChr.Invoke( m_sdChr01 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr02 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr04 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr05 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr06 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr07 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr08 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr09 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr10 );
				while( co.MoveNext() ){ yield return co.Current; }
				co = coCreateSdChr.Invoke( m_sdChr11 );
				while( co.MoveNext() ){ yield return co.Current; }
			}
			SetActiveLinkSdChrSingle( false );
			SetActiveLinkSdChrMultiple( true );
		}
		yield return true;
	}
	
	/// <summary>
	/// Sets both anchor groups to the same state; for example, false hides all eleven anchors.
	/// </summary>
	public void SetActiveLinkSdChr(bool enable){
		SetActiveLinkSdChrSingle (enable);
		SetActiveLinkSdChrMultiple (enable);
	}

	private void SetActiveLinkSdChrSingle(bool enable)
	{
		linkSdChr03.SetActive(enable);
	}
	private void SetActiveLinkSdChrMultiple(bool enable)
	{
		linkSdChr01.SetActive(enable);
		linkSdChr02.SetActive(enable);
		linkSdChr04.SetActive(enable);
		linkSdChr05.SetActive(enable);
		linkSdChr06.SetActive(enable);
		linkSdChr07.SetActive(enable);
		linkSdChr08.SetActive(enable);
		linkSdChr09.SetActive(enable);
		linkSdChr10.SetActive(enable);
		linkSdChr11.SetActive(enable);
	}
	/// <summary>スカウト画像をダウンロードする.</summary>
	public IEnumerator ImgMonitorDownload( int scoutId )
	{
		App.Log("imgMonitorDownload -> START");
		ctrlIndicator.SetActive(true);

		// An empty detail banner URL skips the download and the texture update altogether.
		if( string.Empty != SysMaster.GetScoutObject( scoutId ).banner_url_detail )
		{
			// ファイル名.
			var url  = AppAssetManager.BannerUrl + SysMaster.GetScoutObject( scoutId ).banner_url_detail;
			// FileInfo only takes the last path segment as the file name; for example, a detail
			// value ending in a/b.png is cached as scoutMonitor/b.png.
			var info = new System.IO.FileInfo( url );
			var path = "scoutMonitor/" + info.Name;
			var cache = new AppFileInfoCache( path );
			// The banner is downloaded into the cache file's full path, and the loop below checks
			// IsDone once per frame.
			var download = AppResourceManager.DownloadUrlNoUI( url, cache.FullName, "Scout", null );
			while( ! download.IsDone ){ yield return null; }
			// On error the coroutine ends here and the indicator stays active.
			if( download.IsError )
			{
				App.Log("imgMonitorDownload -> ERROR");
				yield break;
			}
			App.Log("imgMonitorDownload ->END");
			// 画像を加工.
			try
			{
				// Textureを生成.
				cache = new AppFileInfoCache( path );
				if( cache.Exists )
				{
					using( var fs = cache.OpenRead() )
					{
						if( null != fs )
						{
							// The length is cast to int, and an empty file skips texture creation.
							var fileSize = (int)fs.Length;
							if( 0 < fileSize )
							{
								var rsc = new byte[ fileSize ];
								fs.Read( rsc, 0, fileSize );
								// 512x256 is only the starting size, because LoadImage resizes the
								// texture to the decoded image's own dimensions.
								var texture2d = new Texture2D( 512, 256, TextureFormat.ARGB32, false, true );
								if( null != texture2d )
								{
									texture2d.mipMapBias = 0.0f;
									texture2d.filterMode = FilterMode.Bilinear;
									texture2d.wrapMode = TextureWrapMode.Clamp;
									texture2d.LoadImage( rsc );
									this.imgMonitor.mainTexture = texture2d;
									// The indicator is hidden only after a texture has actually
									// been applied to the monitor.
									ctrlIndicator.SetActive(false);
								}
							}
						}
					}
				}
			}
			catch( System.IO.IOException ){ /* DO NOTHING. */ }
			catch( System.Exception e ){ App.Log( string.Empty + e ); }
			// Yields one more frame after the texture step, whether that step succeeded or not.
			yield return null;
		}
	}
}
