/*
 * Runs the staff roll scene, picking a numbered prefab and data asset by section id. FromNext must
 * run first: it builds SceneData, and the section id read from its arguments chooses both paths.
 * DownloadResource queues the prefab, the data asset and, once that asset loads, the sound files
 * in its BGM list. Init waits for the Dialog string category, then creates the prefab and calls
 * onAwake on its StaffRollMain; UpdateStart later calls onStart. Everything is loaded under
 * TagName, so UnloadResource can release it in one call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// スタッフロール
/// </summary>
public class AppSceneStaffRoll : AppScene<AppSceneStaffRoll>, IAppScene
{
	/// <summary>
	/// Every download, load and UI instance below uses this tag, so ReleaseTags in UnloadResource
	/// frees them together.
	/// </summary>
	public const string TagName = "StaffRoll";
	/// <summary>
	/// The section id is padded to two digits, so 3 gives StaffRoll03.prefab, and 123 stays
	/// StaffRoll123.prefab.
	/// </summary>
	private readonly string PathMain = "Prefab/UI/StaffRoll/StaffRoll{0:00}.prefab";
	public readonly string PathAsset = "ScriptableObject/StaffRoll/Staffroll_{0:00}.asset";

	private StaffRollMain m_MainScript;
	public StaffRollMain MainScript
	{
		get { return m_MainScript; }
		private set { m_MainScript = value; }
	}

	private StaffRollSceneData m_sceneData;
	/// <summary> シーンのデータ </summary>
	public StaffRollSceneData SceneData
	{
		get { return m_sceneData; }
		private set { m_sceneData = value; }
	}

	private string getPathMain(int sectionId_)
	{
		return string.Format(PathMain, sectionId_);
	}
	private string getPathAsset(int sectionId_)
	{
		return string.Format(PathAsset, sectionId_);
	}

	/// <summary> メインパス取得 </summary>
	public string GetPathMain()
	{
		var path = string.Empty;

		// Before FromNext has run, SceneData is null and an empty path is returned.
		if (this.SceneData != null)
		{
			path = this.getPathMain(this.SceneData.sectionId);
		}
		return path;
	}

	/// <summary> アセットパス取得 </summary>
	public string GetPathAsset()
	{
		var path = string.Empty;

		if (this.SceneData != null)
		{
			path = this.getPathAsset(this.SceneData.sectionId);
		}
		return path;
	}

	protected override void onAwake()
	{
		base.transform.gameObject.AddComponent<TouchManager>();
	}

	/// <summary>
	/// 自シーンに向けた遷移直前に呼ばれる
	/// </summary>
	/// <param name="screen">遷移してくる画面</param>
	/// <param name="args">引数</param>
	public void FromNext(AppScreen.ScreenType screen, Dictionary<string, object> args)
	{
		// -- 初期化
		SceneData = new StaffRollSceneData();

		// 引き渡しパラメーターが無ければ終了
		if (args == null)
		{
			// With no arguments, SceneData keeps sectionId 0 and a null args list, so section 00
			// is loaded.
			return;
		}

		SceneData.args = new List<KeyValuePair<string, object>>();
		//引数の解析
		foreach (var a in args)
		{
			switch (a.Key)
			{
				case "sectionId":
					{
						// The value must be a boxed int; unboxing any other type throws.
						SceneData.sectionId = (int)a.Value;
					}
					break;
			}

			// Every pair is kept in enumeration order, including sectionId.
			SceneData.args.Add(a);
		}
	}

	/// <summary>
	/// ジャンプの場合、自シーンに向けた遷移直前に呼ばれる 
	/// </summary>
	/// <param name="screen">遷移してくる画面</param>
	public void FromJump(AppScreen.ScreenType screen)
	{
		App.Assert(false, "FromJumpが未設定");
	}

	/// <summary>
	/// ノード戻りの場合、自ノードに向けた遷移直前に呼ばれる
	/// </summary>
	/// <param name="enumId">ノード名</param>
	public void FromBack(int enumId)
	{
		App.Assert(false, "FromBackが未設定");
	}

	/// <summary>
	/// シーンのUnityオブジェクトは残っているが、Update スクリプトが稼動を停止しているタイミングで呼ばれる
	/// </summary>
	public void UnloadResource()
	{
		AppIdleTimerDisabled.Off();
		AppTagManager.ReleaseTags(TagName);
	}

	public global::System.Collections.IEnumerator DownloadResource()
	{
		download(this.GetPathMain());
		// The callback loads the data asset and queues the sound downloads for each BGM entry; a
		// null load queues nothing.
		download(this.GetPathAsset(), path_ =>
		{
			var data = AppResourceManager.Load<StaffRollDataScriptableObject>(path_, TagName);
			if (data == null)
			{
				return;
			}

			var arrayLimit = data.bgmList.Length;
			for(int i = 0; i < arrayLimit; i++)
			{
				var cur = data.bgmList[i];
				this.soundDownload(cur.path, cur.streaming);
			}
		});

		// Downloads are only queued here; this coroutine ends after one frame without waiting for
		// them.
		yield return null;
	}

	private void soundDownload(string path_, bool streaming_)
	{
		// Path "bgm01" gives Sound/bgm01.acb, plus Sound/bgm01.awb when streaming is set.
		var target = string.Format("Sound/{0}", path_);
		download(target + ".acb");
		if(streaming_)
		{
			download(target + ".awb");
		}
	}

	private void download(string path_, Action<string> del_ = null)
	{
		//ロード
		AppResourceManager.Download(path_, TagName, del_);
	}

	public global::System.Collections.IEnumerator Init()
	{
		// フォント追加
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.Dialog);

		// フォント読み込み完了待ち
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.Dialog))
		{
			yield return null;
		}

		// This is turned back off in UnloadResource.
		AppIdleTimerDisabled.On();
		// This reads SceneData directly, so FromNext must have run before Init.
		var instance = AppUIManager.CreateInstance(this.getPathMain(this.SceneData.sectionId), App.UI.Main, TagName);
		this.MainScript = instance.GetComponent<StaffRollMain>();

		//スクリプトの初期化が終わるまで待機
		// 演者がロードしていない時に即更新を行うと、初期状態が表示されてしまう為
		this.MainScript.onAwake();

		yield return null;
	}

	public void UpdateStart()
	{
		// MainScript is only set in Init, so Init must complete before this runs.
		this.MainScript.onStart();
	}

	//シーンのデータ
	public class StaffRollSceneData
	{
		public int sectionId;
		// 引数
		public List<KeyValuePair<string, object>> args;
	}
}
