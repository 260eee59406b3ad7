/*
 * Runs the app's boot sequence. Awake redirects console output, then a coroutine shows the warning
 * object, cycles through the splash objects and adds the core manager components to a new
 * "Resource" object. After that, the rest of start-up is driven from Update through m_proc, whose
 * Func moves from init to update to null. Startup ends by reparenting the shared objects and
 * destroying this boot object. If FixedStringManager reports no string version, init shows m_error
 * and startup stops there.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PrideRia;
using Debug = UnityEngine.Debug;

/// <summary>
/// AppBoot
/// </summary>
public class AppBoot : MonoBehaviour
{    
    [SerializeField] private GameObject m_error;
    [SerializeField] private GameObject m_fatal;
    [SerializeField] private GameObject m_warning;
    [SerializeField] private GameObject[] m_splashes;

    private GameObject m_app;
	private GameObject m_static;
    private Procedure m_proc = new Procedure();
    private IEnumerator m_enumerator;
    private Stopwatch m_timer;

    private const long WaitSec = 100;

	/// <summary>
	/// Console writer that also opens a StreamWriter on a file under persistentDataPath. Only the
	/// Write(format, args) overload is overridden: it adds the "[a3] " prefix and forwards the call
	/// to the writer it replaced. Every other overload falls through to the base StreamWriter.
	/// </summary>
	class LogStream : StreamWriter{
		private TextWriter mAncestor;

		public LogStream(TextWriter ancestor,string path = "./log.log") : base(Application.persistentDataPath + "/" + path){
			this.mAncestor = ancestor;
		}
		public override void Write (string format, params object[] arg)
		{
			this.mAncestor.Write ("[a3] " + format, arg);
		}
	}

	/// <summary>
	/// The previous Console.Out is captured before SetOut, so overridden writes still reach it.
	/// </summary>
	void Awake(){
		LogStream myLog = new LogStream (System.Console.Out);
		System.Console.SetOut (myLog);

        StartCoroutine(Warning());
    }
	
	IEnumerator Warning()
	{
		m_warning.SetActive(true);

		// All splashes are hidden first, so only one is visible at a time while the loop below
		// runs.
		foreach (GameObject asplash in m_splashes) {
			asplash.SetActive (false);
		}
		int i = 0;
		foreach (GameObject splash in m_splashes) {
			i++;
			splash.SetActive (true);
			AnimationClip clip = Resources.Load<AnimationClip>("SplashLogo/fade-in");
			if (clip != null) {
				clip.SampleAnimation (splash, 0.8f);
			}
			yield return new WaitForSeconds (2.5f);
			Debug.LogFormat ("splash {0} end", splash);
            // Every splash except the last is hidden after its 2.5 s, so the final logo stays on
            // screen while loading continues.
            if(i < m_splashes.Length){
				splash.SetActive (false);
			}
		}
		Debug.LogFormat ("splash end");

		// m_static must exist before GameStart, which adds its managers to this object.
		m_static = new GameObject ("Resource");
		m_static.AddComponent<App> ();

        GameStart();

        m_proc.Func = init;
        yield return null;
    }

    void Update()
    {
        if (m_proc != null)
            m_proc.Update();
    }

    // 各模块初始化
    void GameStart()
    {
		m_static.AddComponent<AppResourceManager>();
		m_static.AddComponent<AppSaveDataManager>();
		m_static.AddComponent<Comm.ApiCommManager>();
		m_static.AddComponent<FixedStringManager>();
		m_static.AddComponent<GreatWallFilter>();

        App.SetOrientation();

        AppPath.CreateDirectory(string.Empty, AppPath.Type.Private);
        AppPath.CreateDirectory(string.Empty, AppPath.Type.Cache);
    }

    /// <summary>
    /// The timer starts here, so the WaitSec check in initialize measures from this point. Func
    /// then switches to update, which steps the initialize enumerator.
    /// </summary>
    void init()
    {
        if (FixedStringManager.IsStringVersion)
        {
			Debug.LogFormat ("init initialize 1");
            m_timer = new Stopwatch();
            m_timer.Start();
            m_enumerator = this.initialize();
            m_proc.Func = update;
        }
        else
        {
			Debug.LogFormat ("init initialize 2");
            m_error.SetActive(true);
            m_proc.Func = null;
        }
    }

    /// <summary>
    /// Runs one MoveNext per call, and the while with return acts as an if. Once the enumerator
    /// finishes, it clears Func and destroys the boot object, which ends startup.
    /// </summary>
    void update()
    {
        if (m_enumerator != null)
        {
            while (m_enumerator.MoveNext())
                return;
            m_enumerator = null;
        }
		m_proc.Func = null;
        Destroy(this.gameObject);
    }

	IEnumerator initialize()
	{
		Debug.LogFormat ("initialize begin");
        //
        // initialize AppResourceManager
        GameObject app = AppResourceManager.Load<GameObject>("UI/App/App.prefab", "TagStatic");
        GameObject gogj = GameObject.Instantiate<GameObject>(app);
        gogj.name = app.name;
        gogj.SetActive(false);
        m_app = gogj;
		Debug.LogFormat ("initialize app");
        //
        // initialize AppStringManager and AppSceneManager
        bool IsStringVersion = FixedStringManager.IsStringVersion;
		if (IsStringVersion) {
			AppSceneManager.CreateStaticString ();
		}
		yield return Resources.UnloadUnusedAssets();

        //
        // wait initialize AppStringManager and AppSceneManager
        if (IsStringVersion)
        {
            while (!AppSceneManager.IsStaticString)
                yield return null;
        }
		Debug.LogFormat (" WaitSec ...");

		// WaitSec is compared against milliseconds, so this loop holds until at least 100 ms have
		// passed since init.
		while (m_timer.ElapsedMilliseconds < WaitSec)
			yield return null;
		Debug.LogFormat (" WaitSec end ");
		// The manager object moves under AppTagManager, which keeps it alive after this boot
		// object is destroyed.
		m_static.transform.parent = MonoSingleton<AppTagManager>.Instance.gameObject.transform;
		m_static = null;
        //
        // harf initialize AppTagManager
        m_app.SetActive(true);
        //
        // initialize AppUI
        MonoSingleton<AppUIManager>.Instance.Fatal = this.m_fatal;
		// The fatal object moves under the Back panel before its reference is dropped.
		this.m_fatal.transform.parent = AppUIManager.GetPanel(App.UI.Back).gameObject.transform;
        this.m_fatal = null;
    }
}
