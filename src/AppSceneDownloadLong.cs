/*
 * Queues assets under the "DownloadLong" tag and runs the download-progress flow that ends on the
 * title screen. DownloadResource fetches the shader, then requests the tagged assets, and starts
 * the long download only if that request succeeded. Init hands afterSetup and downloadAsset to
 * AppDownloadProgress as callbacks. downloadAsset queues strings, backgrounds, UI prefabs and
 * music, while afterSetupAsync loads the static string categories, creates a StaticMenu if none
 * exists and calls AppSceneManager.Next. All downloads share TagName, so UnloadResource can
 * release them together.
 */
using System.Collections.Generic;

public class AppSceneDownloadLong : AppScene<AppSceneDownloadLong> , IAppScene {
	
	public const string TagName = "DownloadLong";

	public const string ShaderPath = "Shader/Spritedecal.shader";
	protected override void onAwake () {
	}
	
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
    {

    }
    
	/// <summary>
	/// Entering this scene by jump is not supported; the assertion fires on every call.
	/// </summary>
	public void FromJump(AppScreen.ScreenType screen)
    {
        App.Assert(false, "FromJumpが未設定");
    }

	/// <summary>
	/// Back navigation into this scene likewise asserts on every call.
	/// </summary>
	public void FromBack (int enumId)
    {
        App.Assert(false, "FromBackが未設定");
    }


	public System.Collections.IEnumerator DownloadResource()
	{
		SysDownload.Scene();
        
		string[] pathList = { ShaderPath};
		int len = pathList.Length;
		for (int i = 0; i < len; i++) 
		{
			download (pathList [i]);
		}

        // The request is polled once per frame; if it ends with an error the coroutine finishes
        // without starting the long download.
        var request = AppDownloadProgress.DownloadAsset(TagName);

		while (!request.IsDone) 
		{
			yield return null;
		}

		if(!request.IsError)
        {
            AppDownloadProgress.DownloadAssetLong(TagName);
        }
				
	}

	/// <summary>
	/// Every asset goes through this helper so that it is registered under TagName, the tag that
	/// UnloadResource releases.
	/// </summary>
	static private void download(string path)
	{
		AppResourceManager.Download (path, TagName);
	}

	public void UnloadResource () 
	{
		AppDownloadProgress.UnloadResource ();
		AppTagManager.ReleaseTags(TagName);
	}

    public System.Collections.IEnumerator Init()
    {

        MonoSingleton<AppBasicCueSheet>.Instance.Cueload();

        // afterSetup and downloadAsset are passed as callbacks, so AppDownloadProgress decides
        // when they run.
        AppDownloadProgress.Init(TagName,
            afterSetup,
            downloadAsset);
        yield return null;
    }

    private void afterSetup()
    {
        StartCoroutine(afterSetupAsync());
    }

    public System.Collections.IEnumerator afterSetupAsync()
    {
        var list = SysString.GetStaticCategory();
        var n = list.Count;
        var fsm = PrideRia.FixedStringManager.Instance;
        // All category loads are started first so they proceed together; the loop below only polls
        // them.
        for(int i=0;i<n;i++)
        {
            fsm.LoadCategoryAsync(list[i]);
        }
        // Each pass stops at the first unloaded category, waits one frame and rescans from the
        // start; an empty list finishes at once.
        while(true)
        {
            bool isAllDone = true;
            for (int i = 0; i < n; i++)
            {
                if(!fsm.IsLoaded(list[i]))
                {
                    yield return null;
                    isAllDone = false;
                    break;
                }
            }
            if(isAllDone)
            {
                break;
            }
        }
        // The menu is created only if no instance exists, is parented under the UI manager and is
        // tagged "StaticMenu".
        if(MonoSingleton<StaticMenu>.Instance == null)
        {
            var uiManager = AppUIManager.Instance.gameObject;
            var staticMenuObj = new UnityEngine.GameObject("StaticMenu");
            staticMenuObj.AddComponent<AppTag>().Tag = "StaticMenu";
            staticMenuObj.transform.parent = uiManager.transform;
            var staticMenu = staticMenuObj.AddComponent<StaticMenu>();
        }
        AppSceneManager.Next(AppScreen.ScreenType.Title_Top);
    }

    private void downloadAsset()
    {
		string path;
		// A master value of 0 selects the unversioned file; any other value is appended, e.g.
		// master 12 gives "String/" + InfoBasicName + "_12.bin".
		if(Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master == 0 || Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master == null)
		{
			path = "String/" + GMTools.InfoBasicName + ".bin";
		}else{
        	path = "String/" + GMTools.InfoBasicName + "_" + Comm.ApiCommManager.Instance.DataStoreReader.VersionResource.body.master + ".bin";
		}
        download(path);
        download("Prefab/3D/Mypage/Mypage_Bg.prefab");

        // 背景演出Effecteの予めダウンロード 2019.04.09
        download("Prefab/Effect/Mypage/Eff_Mypage_Bg01.prefab");
        download("Prefab/Effect/Mypage/Eff_Mypage_Bg02.prefab");
        download("Prefab/Effect/Mypage/Eff_Mypage_Bg03.prefab");
        download("Prefab/Effect/Mypage/Eff_Mypage_Bg04.prefab");

		// 教育期の背景
        download("Prefab/3D/Mypage/Mypage_Bg_Simple.prefab");

        // イベントの背景7用
        download("Prefab/3D/Event/Event_Bg.prefab");

        // 時間帯によるイベント演出
        download("Img/MypageBg/MypageBg_01.png");
        download("Img/MypageBg/MypageBg_02.png");
        download("Img/MypageBg/MypageBg_03.png");
        download("Img/MypageBg/MypageBg_04.png");

		// さくらイベントの3Dステージドア用
        download("Img/3D/Event/Ev01_Curtain01.png");

		// あんずイベントの3Dステージドア用
        download("Img/3D/Event/Ev02_Curtain01.png");

        // 茶柱イベントの3Dステージドア用
        download("Img/3D/Event/Ev03_Curtain01.png");

		// 夏イベントの3Dステージドア用
        download("Img/3D/Event/Ev04_Curtain01.png");

        // 共通ボタン系
        download("Prefab/UI/Footer/CommonFooter.prefab");
        download("Prefab/UI/Footer/CommonHeader.prefab");
        download("Prefab/UI/Footer/CommonHeaderMypage.prefab");
        download("Prefab/UI/Footer/CommonTitleBar.prefab");

        download("Prefab/UI/Dialog/Mask_OutSide.prefab");

        MonoSingleton<AppBgmManager>.Instance.MusicDownload();

        // The static flag adds every asset the resource manager lists; it is cleared afterwards,
        // so each time it is set the full list is queued only once.
        if (downloadAll)
        {
            List<string> list = MonoSingleton<AppResourceManager>.Instance.GetAllAssets();
            for(var i=0;i<list.Count;i++)
            {
                download(list[i]);
            }

            downloadAll = false;
        }
    }

    public void UpdateStart()
    {
        AppDownloadProgress.DownloadStart();
    }

   public static bool downloadAll = false;
}
