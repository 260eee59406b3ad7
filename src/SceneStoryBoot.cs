/*
 * Boots the story scene. Awake adds core app components, disables the scene manager and sets
 * orientation, then Update steps the start coroutine through the Procedure. The coroutine waits
 * for static strings and the StoryMain fixed strings, activates m_app, creates the fade dialog and
 * colliders, waits one second, sets up resources and activates m_scene.
 */
using System.Collections;
using UnityEngine;

public class SceneStoryBoot : MonoBehaviour
{
	[SerializeField]
	private GameObject m_app;
	[SerializeField]
	private GameObject m_scene;
	[SerializeField]
	private AppSceneManager m_appSceneManager;

	private Procedure m_proc;

	public SceneStoryBoot ()
	{
		m_proc = new Procedure ();
	}

	private IEnumerator m_enumerator;
	/// <summary>
	/// Awake this instance.
	/// </summary>
	void Awake()
	{
		this.gameObject.AddComponent<App>();
		this.gameObject.AddComponent<AppResourceManager>();
		this.gameObject.AddComponent<AppSaveDataManager>();
		this.gameObject.AddComponent<AppScreenCollider>();
		this.gameObject.AddComponent<AppUICollider>();
       	this.gameObject.AddComponent<PrideRia.FixedStringManager>();

		m_appSceneManager.enabled = false;
		App.SetOrientation();
		m_enumerator = start();
		m_proc.Func = update;
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	void Update ()
	{
		m_proc.Update();
	}

	/// <summary>
	/// Update this instance.
	/// </summary>
	void update()
	{
		if (m_enumerator != null) {
			// Steps the coroutine by hand once per frame; the loop returns on its first pass, so
			// it acts as an if. When MoveNext returns false the enumerator is dropped and later
			// frames do nothing. Yielded values are ignored, so only plain per-frame waits work
			// inside start.
			while (m_enumerator.MoveNext ()) {
				return;
			}
			m_enumerator = null;
		}
	}

	/// <summary>
	/// Start this instance.
	/// </summary>
	private IEnumerator start()
	{
		App.Log ("SceneStoryBoot->start");
        AppSceneManager.CreateStaticString();
		while (!AppSceneManager.IsStaticString) {
			yield return null;
		}

		// 固定文字列をカテゴリ単位でロード開始しておく
		PrideRia.FixedStringManager.Instance.LoadCategoryAsync(FixedStringAppCategory.ID.StoryMain);
		while (!PrideRia.FixedStringManager.Instance.IsLoaded(FixedStringAppCategory.ID.StoryMain)) {
			yield return null;
		}

		m_app.SetActive (true);

		AppUIManager.CreateInstance ("Prefab/UI/Dialog/Fade", App.UI.System, "TagStatic");
		MonoSingleton<AppScreenCollider>.Instance.Create("TagStatic");
		MonoSingleton<AppUICollider>.Instance.Create("TagStatic");
	
		const float WaitTime = 1f;
		float currentTime = 0f;
		// Adds each frame's deltaTime until one second has passed, so the wait follows frame time,
		// not a frame count.
		while (currentTime < WaitTime) {
			currentTime += Time.deltaTime;
			yield return null;
		}
		App.Log ("AppResourceManager.IsLocalOnly is " + AppResourceManager.IsLocalOnly.ToString ());
		AppResourceManager.Setup();
		m_scene.SetActive (true);
	}
}
