/*
 * Plays a basic sound effect when its GameObject is clicked. The cue is chosen by an enum, which
 * is set either in the Inspector or through the static Get overloads. Setting CueName resolves
 * that enum to a cue name string. Start subscribes OnClickSound only when nothing has set CueName
 * yet, because setup through AppClickSoundEvent already subscribes the handler itself.
 */
using UnityEngine;

// クリック音追加クラス
public class AppClickSoundHelper : MonoBehaviour
{
    [Header("クリック時に再生する音")]
    public AppSound.BasicSeCue cueNameEnum;
    /// <summary>
    /// This is null until CueName is set, and Start uses that null as its sign that no setup has
    /// happened.
    /// </summary>
    private string m_cueName;
    public AppSound.BasicSeCue CueName
    {
        get
        {
            return cueNameEnum;
        }
        set
        {
            cueNameEnum = value;
            m_cueName = AppSound.GetCueNameBasicSe(cueNameEnum);
        }
    }

	private void Start()
    {
        // 初回起動時にのみ実行
        if (m_cueName != null)
        {
            return;
        }
        CueName = cueNameEnum;

        App.Assert(m_cueName != string.Empty,
            "CueName is null:"
            + CueName
            );

        // 空文字列以外のならイベント追加
		if (m_cueName != string.Empty)
        {
            UIEventListener.Get(gameObject).onClick += OnClickSound;
        }
	}

    public void OnClickSound(GameObject go)
    {
        // A BoxCollider must be on the object, and the sound plays only while that collider is
        // enabled.
        if (gameObject.GetComponent<BoxCollider>().enabled)
        {
            // サウンド再生
            MonoSingleton<AppAnimationSoundManager>.Instance.PlaySe(
                "Sound001_001_001", "Sound001/Sound001_001_001",
                m_cueName
                );
        }
    }

    // AppClickSoundHelperのAdd
    public static AppClickSoundHelper Get(GameObject go)
    {
        var component = go.GetComponent<AppClickSoundHelper>();
        if (component == null)
        {
            component = go.AddComponent<AppClickSoundHelper>();
        }
        return component;
    }

    // AppClickSoundHelperのAdd
    public static AppClickSoundHelper Get(GameObject go, AppSound.BasicSeCue cueName)
    {
        var component = Get(go);
        // Setting the property resolves the cue name here, so Start later returns early and adds
        // no second subscription.
        component.CueName = cueName;
        return component;
    }
}
