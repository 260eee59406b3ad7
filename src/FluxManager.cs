/*
 * Acts as the one access point for Flux staging: on awake it builds the sub-managers and exposes
 * them through read-only properties. Character objects, textures, parent objects and a balloon
 * link target registered here are stored and forwarded to the message, emotion icon and parent
 * managers, which use them to place what they show. Performance-time calls are simply relayed to
 * subscribers of the three public events. Teardown goes through a one-shot release delegate, so
 * the sub-managers are disposed at most once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using static App;
using UnityEngine;

/// <summary>
/// ゲットパッコンのFluxを実現するための独自機能
/// </summary>
public class FluxManager : MonoSingleton<FluxManager>
{
    /// <summary>
    /// Each of these properties returns a manager created in onAwake, so it is null if read before
    /// onAwake has run.
    /// </summary>
    public FluxShowLabelManager ShowLabel
    {
        get { return m_fluxShowLabelManager; }
    }

    public FluxNarrationManager Narration
    {
        get { return m_fluxNarrationManager; }
    }

    public FluxParentManager Parent
    {
        get { return m_fluxParentManager; }
    }

    public FluxMessageManager Message
    {
        get { return m_fluxMsgManager; }
    }

    public FluxEmotionIconManager EmoIcon
    {
        get { return m_fluxEmoIconManager; }
    }

    public FluxCriSoundManager Sound
    {
        get { return m_fluxCriSoundManager; }
    }

    public FluxCriVoiceManager Voice
    {
        get { return m_fluxCriVoiceManager; }
    }


    GameObject[] m_charactorObjs;               //! キャラオブジェクト
    /// <summary>
    /// Fetched from m_charactorObjs by index, so entry i belongs to object i.
    /// </summary>
    CharactorSdScript[] m_charactorScripts;     //! キャラオブジェクトがもつスクリプト群
    /// <summary>
    /// Filled only by SetTextureList and read only by GetTexture; textures passed to SetSdChrScript
    /// are applied to the scripts instead of being kept here.
    /// </summary>
    Texture[] m_texture;                        //! キャラに適応するテクスチャ群
    GameObject m_linkBalloonObj;                //! メッセージオブジェクトがリンクするオブジェクト

    FluxMessageManager m_fluxMsgManager;        //! メッセージマネージャー
    FluxEmotionIconManager m_fluxEmoIconManager;//! 感情アイコンマネージャー
    FluxCriSoundManager m_fluxCriSoundManager;  //! CRI音楽マネージャー
    FluxCriVoiceManager m_fluxCriVoiceManager;  //! CRIボイスマネージャー
    FluxNarrationManager m_fluxNarrationManager;//! ナレーションマネージャー
    FluxShowLabelManager m_fluxShowLabelManager;//! ShowLabelマネージャー
    FluxSongWordsManager m_fluxSongWordsManager;//! SongWordsマネージャー
    FluxParentManager m_fluxParentManager;      //! Parentマネージャー

    /// <summary>
    /// シーン切り替えイベント（シーン番号）
    /// </summary>
    public System.Action<int> OnSceneSwitchAction;

    /// <summary>
    /// 演出用時間設定イベント（演出用時刻）
    /// </summary>
    public System.Action<Flux.FPerformanceTimeData> OnShowTimeSetAction;

    /// <summary>
    /// 演出用時間更新イベント（デルタタイム秒）
    /// </summary>
    public System.Action<float> OnShowTimeAction;

    //--------------------------------------------------------------
    // 破棄関連.
    //--------------------------------------------------------------

    /// <summary>
    /// 破棄イベント
    /// </summary>
    private System.Action release;

    //--------------------------------------------------------------
    /// <summary>
    /// 初期化
    /// </summary>
    protected override void onAwake()
    {
        // Sound, voice and narration sit on this GameObject itself, while the parent manager is a
        // plain object with no GameObject of its own.
        m_fluxCriSoundManager = gameObject.AddComponent<FluxCriSoundManager>();
        m_fluxCriVoiceManager = gameObject.AddComponent<FluxCriVoiceManager>();
        m_fluxNarrationManager = gameObject.AddComponent<FluxNarrationManager>();
        m_fluxParentManager = new FluxParentManager();

        // The message, emotion icon and show-label managers each get a child GameObject parented
        // here, so they are destroyed along with this object; the message manager also parks
        // returned balloons under its own child object.
        GameObject msgObj = new GameObject("InGameFluxMessageCache");
        msgObj.transform.parent = gameObject.transform;
        m_fluxMsgManager = msgObj.AddComponent<FluxMessageManager>();
        GameObject emoIconObj = new GameObject("InGameFluxEmotionIconCache");
        emoIconObj.transform.parent = gameObject.transform;
        m_fluxEmoIconManager = emoIconObj.AddComponent<FluxEmotionIconManager>();
        GameObject showLabelObj = new GameObject("InGameFluxShowLabelCache");
        showLabelObj.transform.parent = gameObject.transform;
        m_fluxShowLabelManager = showLabelObj.AddComponent<FluxShowLabelManager>();

        // 主に C# 側にて開放したいもの。
        release = dispose;
    }

    /// <summary>
    /// 開放
    /// </summary>
    protected override void onDestroy()
    {
        Destroy();
    }

    /// <summary>
    /// 破棄処理
    /// </summary>
    public void Destroy()
    {
        // release is set only in onAwake and nulled after use, so the first call, whether explicit
        // or from onDestroy, disposes the sub-managers and any later call does nothing.
        if (release != null)
        {
            release();
        }

        release = null;
    }

    /// <summary>
    /// 開放関数。
    /// </summary>
    private void dispose()
    {
        // Sub-managers are disposed in this fixed order, each only if present; the message
        // manager's Dispose destroys every balloon object it pooled.
        if (m_fluxMsgManager != null)
        {
            m_fluxMsgManager.Dispose();
        }

        if (m_fluxEmoIconManager != null)
        {
            m_fluxEmoIconManager.Dispose();
        }

        if (m_fluxCriSoundManager != null)
        {
            m_fluxCriSoundManager.Dispose();
        }

        if (m_fluxCriVoiceManager != null)
        {
            m_fluxCriVoiceManager.Dispose();
        }

        if (m_fluxNarrationManager != null)
        {
            m_fluxNarrationManager.Dispose();
        }

        if (m_fluxShowLabelManager != null)
        {
            m_fluxShowLabelManager.Dispose();
        }

        if (m_fluxSongWordsManager != null)
        {
            m_fluxSongWordsManager.Dispose();
        }

        if (m_fluxParentManager != null)
        {
            m_fluxParentManager.Dispose();
        }
    }

    /// <summary>
    /// キャラクター３Ｄオブジェクトを登録
    /// </summary>
    /// <param name="charactorObjs_">キャラクター３Ｄオブジェクト配列</param>
    public void SetSdChrScript(GameObject[] charactorObjs_)
    {
        // The array must be non-null and onAwake must have run, since both helpers call
        // sub-managers. Objects go to the message manager first, then each one's CharactorSdScript
        // is fetched into an array of equal length, so index i in both arrays refers to the same
        // character.
        setCharaObjs(charactorObjs_);
        int charaMax = charactorObjs_.Length;
        CharactorSdScript[] scripts = new CharactorSdScript[charaMax];
        for (int i = 0; i < charaMax; ++i)
        {
            scripts[i] = charactorObjs_[i].GetComponent<CharactorSdScript>();
        }

        setCharaScripts(scripts);
    }

    /// <summary>
    /// キャラクター３Ｄオブジェクトと適応するテクスチャを登録
    /// </summary>
    /// <param name="charactorObjs_">キャラクター３Ｄオブジェクト配列</param>
    /// <param name="charactorTex_">キャラクター適応テクスチャ</param>
    public void SetSdChrScript(GameObject[] charactorObjs_, Texture[] charactorTex_)
    {
        setCharaObjs(charactorObjs_);
        int charaObjMax = charactorObjs_.Length;
        int texMax = 0;
        if (charactorTex_ != null)
            texMax = charactorTex_.Length;

        CharactorSdScript[] scripts = new CharactorSdScript[charaObjMax];
        for (int i = 0; i < charaObjMax; ++i)
        {
            scripts[i] = charactorObjs_[i].GetComponent<CharactorSdScript>();
            // Texture i goes to script i only while i is below the texture count and the entry is
            // non-null; with 3 objects and 2 textures, scripts 0 and 1 get one and script 2 keeps
            // its own, and a null texture array applies none.
            if (i < texMax && charactorTex_[i] != null)
                scripts[i].SetTexture(charactorTex_[i]);
        }

        setCharaScripts(scripts);
    }

    /// <summary>
    /// キャラスクリプトを登録
    /// </summary>
    /// <param name="scripts_">キャラスクリプト配列</param>
    void setCharaScripts(CharactorSdScript[] scripts_)
    {
        m_charactorScripts = scripts_;

        // Each registration re-initialises the emotion icon manager with the whole script list and
        // the fixed tag "Flux".
        m_fluxEmoIconManager.Init(m_charactorScripts, "Flux");
    }

    /// <summary>
    /// キャラクターオブジェクトを登録
    /// </summary>
    /// <param name="charaObjs_">キャラクターオブジェクト配列</param>
    void setCharaObjs(GameObject[] charaObjs_)
    {
        m_charactorObjs = charaObjs_;

        // The message manager indexes this array by a message's target value, so this order
        // decides which character each target means.
        m_fluxMsgManager.SetCharaObjes(m_charactorObjs);
    }

    /// <summary>
    /// ペアレントオブジェクトを登録
    /// </summary>
    /// <param name="objs_">ペアレントオブジェクト配列</param>
    public void SetParentObjs(Dictionary<GameObject, List<GameObject>> objs_)
    {
        m_fluxParentManager.Create(objs_);
    }

    public void SetTextureList(Texture[] texture_)
    {
        m_texture = texture_;
    }

    /// <summary>
    /// メッセージオブジェクトのリンク先を登録.
    /// 既に生成しているオブジェクトたちに関しては、位置関係が不明なため、対応していない。使いたい機能ならば、FMessageMotionListRunnerを使用して、モーションを使うなど調整願います.
    /// </summary>
    /// <param name="targetObj_">3D空間位置をUI位置に変換する時の参照用オブジェクト(targetがnullの場合、自分自身の座標位置を参照する)</param>
    public void SetLinkBalloon(GameObject targetObj_)
    {
        // Null is allowed; the message manager then parents balloons under its own GameObject.
        // Balloons already handed out keep their parent until they are handed out again.
        m_linkBalloonObj = targetObj_;
        m_fluxMsgManager.SetLinkBalloon(m_linkBalloonObj);
    }

    /// <summary>
    /// 演出用時刻を設定
    /// 曲再生時にスクリプトからコールする
    /// </summary>
    /// <param name="data_">演出用データ</param>
    public void SetPerformanceTime(Flux.FPerformanceTimeData data_)
    {
        if (OnShowTimeSetAction != null)
            OnShowTimeSetAction(data_);
    }

    /// <summary>
    /// 演出用時刻を更新
    /// 曲再生時にスクリプトからコールする
    /// </summary>
    /// <param name="sec_">デルタタイム[秒]</param>
    public void UpdatePerformanceTime(float sec_)
    {
		// Each subscriber gets the raw delta; nothing is accumulated here, and with no subscribers
		// the call does nothing.
		if (OnShowTimeAction != null)
			OnShowTimeAction(sec_);
    }

    /// <summary>
    /// 演出用シーンを切り替え
    /// 曲再生時にスクリプトからコールする
    /// </summary>
    /// <param name="data_">演出用シーンデータ</param>
    public void PerformanceSceneSwitch(Flux.FPerformanceSceneData data_)
    {
        // Only the scene id reaches subscribers, not the rest of the scene data.
        if (OnSceneSwitchAction != null)
            OnSceneSwitchAction(data_.m_sceneId);
    }

    /// <summary>
    /// キャラクタースクリプトを取得
    /// </summary>
    /// <param name="idx_">インデックス</param>
    /// <returns>キャラクタスクリプト</returns>
    public CharactorSdScript GetChrSdScript(int idx_)
    {
        // Returns null before any registration or for an index at or past the end; an entry is
        // also null when its object had no CharactorSdScript.
        if (m_charactorScripts == null)
        {
            return null;
        }
        if (idx_ >= m_charactorScripts.Length)
        {
            return null;
        }

        return m_charactorScripts[idx_];
    }

    /// <summary>
    /// キャラクターのテクスチャ取得
    /// </summary>
    /// <param name="idx_">インデックス</param>
    /// <returns>キャラクターのテクスチャ</returns>
    public Texture GetTexture(int idx_)
    {
        // Returns null when SetTextureList was never called or idx_ is at or past the end of the
        // array.
        if (m_texture == null)
            return null;
        if (idx_ >= m_texture.Length)
            return null;

        return m_texture[idx_];
    }
    /// <summary>
    /// Walks up to the root, prepending each parent's name. For Leaf under Child under Root the
    /// builder holds Leaf, then Child/Leaf, then Root/Child/Leaf, and the final insert gives
    /// /Root/Child/Leaf; t is only reassigned locally, so the caller's reference is unchanged.
    /// </summary>
    public static string GetTransformPath(Transform t)
    {
        StringBuilder sb = new StringBuilder(t.name);
        while (t.parent != null)
        {
            t = t.parent;
            sb.Insert(0, string.Format("{0}/", t.name));
        }
        sb.Insert(0, '/');
        return sb.ToString();
    }
}
