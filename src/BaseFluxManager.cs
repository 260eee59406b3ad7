/*
 * Exposes a singleton MonoBehaviour that attaches a FluxManager to its own GameObject on awake and
 * then forwards each public call to MonoSingleton<FluxManager>.Instance. Loading calls are grouped
 * by kind (sound, voice, message, emotion icon, narration, show label), and each group goes to the
 * matching sub-manager property. Each kind has one overload that takes an already loaded
 * ScriptableObject and another that takes a resource path plus a tag. The coroutine overloads
 * relay a sub-manager's enumerator, so the caller's coroutine runner drives the loading. onAwake
 * has to have run before any forwarding call, because no state is kept here and every call goes
 * through the FluxManager instance.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;

/// <summary>
/// FluxManager のラッパークラス
/// </summary>
public class BaseFluxManager<M> : MonoSingleton<M> where M : MonoBehaviour
{
    /// <summary>
    /// 呼び出しが強制化されているので、エラー防止用の空メソッド
    /// </summary>
    void Start()
    {
    }

    /// <summary>
    /// Awake代わりの関数
    /// </summary>
    protected override void onAwake()
    {
        // Adds the FluxManager to this singleton's GameObject, so destroying this object also
        // destroys that component.
        this.gameObject.AddComponent<FluxManager>();
    }

    GameObject fSequenceCreateObject(Flux.FSequence seq_, GameObject prefab_, GameObject parentObj_ = null)
    {
        // Clones the prefab at root level first; the parent is applied afterwards, and only when
        // one is given.
        var tgt = GameObject.Instantiate(prefab_);

        if (parentObj_ != null)
        {
            // Assigning Transform.parent keeps the clone's world position, rotation and scale, so
            // its local values change to compensate.
            tgt.transform.parent = parentObj_.transform;
        }

        seq_ = tgt.GetComponent<Flux.FSequence>();

        return tgt;
    }

    /// <summary>
    /// 3Dモデルの設定をする
    /// </summary>
    public void SetSdChrObject(GameObject[] charactorObjs_)
    {
        // Forwards the character objects as they are to FluxManager; the overload below also
        // passes a texture array alongside them.
        MonoSingleton < FluxManager >.Instance.SetSdChrScript(charactorObjs_);
    }
    public void SetSdChrObject(GameObject[] charactorObjs_, UnityEngine.Texture[] charactorTex_)
    {
        MonoSingleton < FluxManager >.Instance.SetSdChrScript(charactorObjs_, charactorTex_);
    }

    public void SetParentObjs(Dictionary<GameObject, List<GameObject>> objs_)
    {
        // Forwards the map of GameObjects to object lists to FluxManager as given; ResetParent
        // later clears state through the Parent property.
        MonoSingleton < FluxManager >.Instance.SetParentObjs(objs_);
    }

    /// <summary>
    /// 会話者のフキダシを指定のゲームオブジェクトに設定する
    /// </summary>
    /// <param name="targetObj_">Target object.</param>
    public void SetLinkBalloon(GameObject targetObj_)
    {
        MonoSingleton < FluxManager >.Instance.SetLinkBalloon(targetObj_);
    }

    /// <summary>
    /// ナレーションObjの場所を指定のゲームオブジェクトに設定する
    /// </summary>
    public void SetNarrationObj(GameObject targetObj_)
    {
        // Goes through the Narration sub-manager rather than through FluxManager directly, unlike
        // the balloon setter above.
        MonoSingleton < FluxManager >.Instance.Narration.SetNarrationObj(targetObj_);
    }
    //===============================================
    //SOUND
    //===============================================

    /// <summary>
    /// 再生する音の情報を読み取ります
    /// </summary>
    public void AddSoundData<T>(ScriptableObject file_, FluxCriSoundBase soundData_) where T : FluxSoundScriptableObject
    {
        // The cast to T happens inside the Sound manager's AddFromScriptableObject, so file_ must
        // actually be a T or that cast throws.
        MonoSingleton < FluxManager >.Instance.Sound.AddFromScriptableObject<T>(file_,soundData_);
    }
    public void AddSoundData<T>(string resourcePath_, FluxCriSoundBase soundData_, string tagName_) where T : FluxSoundScriptableObject
    {
        // Loads synchronously through the Sound manager; nothing is registered when the resource
        // load returns null.
        MonoSingleton < FluxManager >.Instance.Sound.AddFromPath<T>(resourcePath_, soundData_,tagName_);
    }
    public IEnumerator AddSoundData<T>(string resourcePath_, FluxCriSoundBase soundData_, int rest_, string tagName_) where T : FluxSoundScriptableObject
    {
        // The inner enumerator is created here but only runs while this coroutine is stepped, so
        // nothing loads until the caller starts it.
        var load = MonoSingleton < FluxManager >.Instance.Sound.AddFromPath<T>(resourcePath_, soundData_, rest_, tagName_);
        // Each inner yield value is passed outward unchanged, so the pauses match running the
        // inner routine directly. With rest_ 3 and seven entries it yields four times; if the
        // resource fails to load, it yields none.
        while (load.MoveNext())
        {
            yield return load.Current;
        }
    }
    //===============================================
    //VOICE
    //===============================================

    /// <summary>
    /// 再生する声の情報を読み取ります
    /// </summary>
    public void AddVoiceData<T>(int[] charaIds, ScriptableObject file_, FluxCriSoundBase soundData_) where T : FluxVoiceScriptableObject
    {
        // Uses the same routing as the sound overloads, but into the Voice manager, with the
        // character ids passed along.
        MonoSingleton < FluxManager >.Instance.Voice.AddFromScriptableObject<T>(charaIds, file_, soundData_);
    }
    public void AddVoiceData<T>(int[] charaIds, string resourcePath_, FluxCriSoundBase soundData_, string tagName_) where T : FluxVoiceScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Voice.AddFromPath<T>(charaIds, resourcePath_, soundData_, tagName_);
    }
    public IEnumerator AddVoiceData<T>(int[] charaIds, string resourcePath_, FluxCriSoundBase soundData_, int rest_, string tagName_)where T : FluxVoiceScriptableObject
    {
        // Relays the Voice loader step by step, in the same way as the sound coroutine above.
        var load = MonoSingleton<FluxManager>.Instance.Voice.AddFromPath<T>(charaIds, resourcePath_, soundData_, rest_, tagName_);
        while (load.MoveNext())
        {
            yield return load.Current;
        }
    }

    //===============================================
    //MESSAGE
    //===============================================

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddMessageInfoData<T>(ScriptableObject file_) where T : FluxMessageInfoScriptableObject
    {
        // Info and data are separate registrations on the Message manager, and each has both a
        // ScriptableObject overload and a path overload.
        MonoSingleton < FluxManager >.Instance.Message.AddInfoFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddMessageInfoData<T>(string resourcePath_, string tagName_) where T : FluxMessageInfoScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Message.AddInfoFromPath<T>(resourcePath_, tagName_);
    }

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddMessageData<T>(ScriptableObject file_) where T : FluxMessageDataScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Message.AddDataFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddMessageData<T>(string resourcePath_, string tagName_) where T : FluxMessageDataScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Message.AddDataFromPath<T>(resourcePath_, tagName_);
    }

    //===============================================
    //EMOICON
    //===============================================

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddEmoIconData<T>(ScriptableObject file_) where T : FluxEmoIconScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.EmoIcon.AddFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddEmoIconData<T>(string resourcePath_, string tagName_) where T : FluxEmoIconScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.EmoIcon.AddFromPath<T>(resourcePath_, tagName_);
    }
    //===============================================
    //NARRATION
    //===============================================

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddNarrationData<T>(ScriptableObject file_) where T : FluxNarrationScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Narration.AddFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddNarrationData<T>(string resourcePath_, string tagName_) where T : FluxNarrationScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.Narration.AddFromPath<T>(resourcePath_, tagName_);
    }
    //===============================================
    //SHOWLABEL
    //===============================================

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddShowLabelInfoData<T>(ScriptableObject file_) where T : FluxShowLabelInfoScriptableObject
    {
        // Show labels follow the same info/data split as messages, but on the ShowLabel manager.
        MonoSingleton < FluxManager >.Instance.ShowLabel.AddInfoFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddShowLabelInfoData<T>(string resourcePath_, string tagName_) where T : FluxShowLabelInfoScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.ShowLabel.AddInfoFromPath<T>(resourcePath_, tagName_);
    }

    /// <summary>
    /// スクリプタブルオブジェクトからでのデータの取得
    /// </summary>
    public void AddShowLabelData<T>(ScriptableObject file_) where T : FluxShowLabelDataScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.ShowLabel.AddDataFromScriptableObject<T>(file_);
    }

    /// <summary>
    /// PATHからでのデータの取得
    /// </summary>
    public void AddShowLabelData<T>(string resourcePath_, string tagName_) where T : FluxShowLabelDataScriptableObject
    {
        MonoSingleton < FluxManager >.Instance.ShowLabel.AddDataFromPath<T>(resourcePath_, tagName_);
    }
    /// <summary>
    /// Parentにあるリストを初期化する
    /// </summary>
    public void ResetParent()
    {
        // The Parent property can be null, in which case the reset is skipped instead of
        // dereferencing it.
        if (MonoSingleton<FluxManager>.Instance.Parent == null) return;
        MonoSingleton < FluxManager >.Instance.Parent.Reset();
    }
}
