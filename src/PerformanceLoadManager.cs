/*
 * Builds a performance scene from a PerformanceData in a fixed order of coroutine steps. Setting
 * creates the main UI, then the 3D stage with its render texture panel, then the Flux content. The
 * Flux step loads SD characters and the narration window, then runs each FluxSet loader, then
 * instantiates the remaining asset objects under their parents. Later steps read StageAll and
 * RenderTex, which earlier steps assign, so the order cannot be swapped. Each loader derives from
 * FluxSetBase, picks its own list from the asset dictionary by its Type, and hands what it creates
 * or loads to the PerformanceFluxManager singleton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// コンテンツ読み込み、初期化クラス
/// </summary>
public class PerformanceLoadManager
{
    #region メンバ変数
    /// <summary>
    /// Tag passed unchanged to every instance creation and resource load here and to each FluxSet
    /// loader.
    /// </summary>
    private string m_tagName;
    /// <summary>
    /// Parent for the sequence objects that FluxSetAll and FluxSetList instantiate.
    /// </summary>
    private GameObject m_parent;

    /// <summary>
    /// Main, StageAll and RenderTex stay null until Setting reaches initMain, initStage and
    /// createRenderTex respectively.
    /// </summary>
    public PerformanceMain Main { get; private set; }
    public PerformanceStageAllMain StageAll { get; private set; }
    public PerformanceRenderTexMain RenderTex { get; private set; }

    /// <summary>
    /// Top of the AppUIManager singleton's hierarchy; it is the parent of the render texture panel
    /// and of assets under the App key.
    /// </summary>
    public Transform Root
    {
        get { return MonoSingleton<AppUIManager>.Instance.transform.root; }
    }

    private PerformanceData m_data;
    /// <summary>
    /// Assigned only by the test constructor; read only by createSdChrTest.
    /// </summary>
    private PerformanceTestMain.Charactor[] m_charaList;

    /// <summary>
    /// Set only by the test constructor; it makes createSdChr load textures from m_charaList
    /// instead of card data.
    /// </summary>
    private readonly bool m_test;
    /// <summary>
    /// Asset keys whose created objects createObjectAsset records per parent and passes to
    /// SetParentObjs; objects under other keys are created but not recorded.
    /// </summary>
    private readonly PerformanceDownloadType[] ResetType = {
        PerformanceDownloadType.Link_SdChr,  // マスターから
        PerformanceDownloadType.Link_Obj
    };
    #endregion

    #region 初期化
    public PerformanceLoadManager(PerformanceData data_, GameObject parent_, string tagName_)
    {
        init(data_, parent_, tagName_);
    }

    /// <summary>
    /// Test entry point: same setup as the normal constructor, plus a character list that must hold
    /// exactly six entries for SD characters to be built.
    /// </summary>
    public PerformanceLoadManager(PerformanceData data_, PerformanceTestMain.Charactor[] charaList_, GameObject parent_, string tagName_)
    {
        init(data_, parent_, tagName_);
        m_charaList = charaList_;
        m_test = true;
    }

    private void init(PerformanceData data_,GameObject parent_, string tagName_)
    {
        m_data = data_;
        m_tagName = tagName_;
        m_parent = parent_;
    }
    #endregion

    #region 読み込み・初期化処理
    /// <summary>
    /// 視聴者コンテンツ設定データ読み込み
    /// </summary>
    /// <returns></returns>
    public IEnumerator Setting()
    {
        // Each step finishes before the next starts; initFlux needs StageAll.linkSdChrObj and
        // RenderTex.panelRenderTexObj, which initStage provides.
        yield return initMain();
        yield return initStage();
        yield return initFlux();
    }

    private IEnumerator initMain()
    {
        // MainLoading
        Main = AppUIManager.CreateInstance(m_data.PathMain, App.UI.Main, m_tagName).GetComponent<PerformanceMain>();
        // 初期化処理
        Main.onAwake();
        yield return true;
    }

    private IEnumerator initStage()
    {
        // AllConents
        StageAll = AppUIManager.CreateInstance(m_data.PathAll, App.UI.D3D, m_tagName).GetComponent<PerformanceStageAllMain>();
        createRenderTex();
        yield return true;
    }

    private IEnumerator initFlux()
    {
        yield return createSdChr();
        yield return createNarration();

        // The whole asset dictionary goes to every loader; each one takes only the entry matching
        // its Type and does nothing when that entry is absent.
        var ResetList = m_data.Asset.All;
        // Character ids are used only by the voice loader.
        var charaIds = m_data.Unit.GetCharaIds();

        // Loaders run one after another in this order, and createObjectAsset comes last, so a
        // parentPath it resolves with GameObject.Find can name objects created by any earlier
        // step.
        var fSetAll = new FluxSetAll(ResetList, m_parent, m_tagName);
        yield return fSetAll.Setting();

        var fSetList = new FluxSetList(ResetList, m_parent, m_tagName);
        yield return fSetList.Setting();

        var fSetSound = new FluxSetSound(ResetList, m_tagName);
        yield return fSetSound.Setting();

        var fSetVoice = new FluxSetVoice(ResetList, charaIds, m_tagName);
        yield return fSetVoice.Setting();

        var fSetMessageInfo = new FluxSetMessageInfo(ResetList, m_tagName);
        yield return fSetMessageInfo.Setting();

        var fSetMessageData = new FluxSetMessageData(ResetList, m_tagName);
        yield return fSetMessageData.Setting();

        var fSetEmoIcon = new FluxSetEmoIcon(ResetList, m_tagName);
        yield return fSetEmoIcon.Setting();

        var fSetNarration = new FluxSetNarration(ResetList, m_tagName);
        yield return fSetNarration.Setting();

        var fSetShowLabelInfo = new FluxSetShowLabelInfo(ResetList, m_tagName);
        yield return fSetShowLabelInfo.Setting();

        var fSetShowLabelData = new FluxSetShowLabelData(ResetList, m_tagName);
        yield return fSetShowLabelData.Setting();

        // AssetのLink作成
        yield return createObjectAsset();
        yield return true;
    }

    // レンダーテクスチャを作成して貼る(サンプルでは全身のレンダーテクスチャを使用)
    private void createRenderTex()
    {
        // The prefab is loaded first so its layer can be read, then instantiated under Root, and
        // its layer is pushed onto the instance's children.
        GameObject tex = AppResourceManager.Load<GameObject>(m_data.PathRenderTex, m_tagName);
        GameObject panel = AppUIManager.CreateInstance(tex, Root.gameObject, m_tagName);
        panel.SetLayerChildren(tex.layer, false);

        RenderTex = panel.GetComponent<PerformanceRenderTexMain>();
    }

    // キャラクターSDオブジェクトをロード
    private IEnumerator createSdChr()
    {
        if (!m_test)
        {
            yield return createSdChrNormal();   //マスター取得
        }
        else
        {
            yield return createSdChrTest();     //サンプル用、テストデータから読み込み
        }
        yield return true;
    }

    private IEnumerator createSdChrNormal()
    {
        // One SD object per card number, in order; the prefab path index is 1-based, so the card
        // at index 0 uses GetPathSdChr(1).
        long[] nos = m_data.Unit.GetCardNos();
        var cnt = nos.Length;
        var sdObj = new GameObject[cnt];
        List<long> noList = new List<long>(nos);

        for (int i = 0; i < cnt; i++)
        {
            long no = noList[i];

            GameObject go = AppUIManager.CreateInstance(m_data.GetPathSdChr(i + 1), StageAll.linkSdChrObj, m_tagName);
            // Each character yields once after instantiation and once after its texture is set.
            yield return false;
            sdObj[i] = go;

            // The texture path comes from the card's cardId, looked up through the unit by card
            // number.
            Texture sdChr = AppResourceManager.Load<Texture>(SysPath.GetSdChr(m_data.Unit.GetCardData(no).cardId), m_tagName);
            sdObj[i].GetComponent<CharactorSdScript>().SetTexture(sdChr);

            yield return false;
        }
        // The whole array is registered once, after every character is built.
        MonoSingleton<PerformanceFluxManager>.Instance.SetSdChrObject(sdObj);

        yield return true;
    }

    private IEnumerator createSdChrTest()
    {
        // A null list or a length other than six only logs and ends the coroutine; no SD objects
        // are created or registered.
        if (m_charaList == null)
        {
            App.Log("charactor not set.");
            yield break;
        }
        if (m_charaList.Length != 6)
        {
            App.Log("please set 6 charactors.");
            yield break;
        }

        int cnt = m_charaList.Length;
        var sdObj = new GameObject[cnt];

        for (int i = 0; i < cnt; i++)
        {
            GameObject go = AppUIManager.CreateInstance(m_data.GetPathSdChr(i + 1), StageAll.linkSdChrObj, m_tagName);
            yield return false;
            sdObj[i] = go;

            // Each number is zero-padded to three digits: charactorId 7 with variationNo 2 gives
            // "Img/SdChr/SdChr_007_002.png".
            var fileName = string.Format("Img/SdChr/SdChr_{0:000}_{1:000}.png", m_charaList[i].charactorId, m_charaList[i].variationNo);
            var img = AppResourceManager.Load<Texture>(fileName, m_tagName);

            // On a missing image the object stays created and in the array without a texture, and
            // continue skips this entry's second yield.
            if (img == null)
            {
                App.Log("image not found : " + fileName);
                continue;
            }

            sdObj[i].GetComponent<CharactorSdScript>().SetTexture(img);

            yield return false;
        }
        MonoSingleton<PerformanceFluxManager>.Instance.SetSdChrObject(sdObj);
        yield return true;
    }

    // ナレーション専用の窓を使用する場合。
    private IEnumerator createNarration()
    {
        // Get returns null when the type has no entry; otherwise only its first element is used,
        // instantiated under the Main UI panel.
        var data = m_data.Asset.Get(PerformanceDownloadType.UIPanel_Main_Narration);
        if (data != null)
        {
            GameObject go = AppUIManager.CreateInstance(data[0].resourcePath, App.UI.Main, m_tagName);
            MonoSingleton<PerformanceFluxManager>.Instance.SetNarrationObj(go);
        }
        yield return true;
    }

    // アセットに設定された親子関係をオブジェクトにセットする。
    private IEnumerator createObjectAsset()
    {
        var data = m_data.Asset.All;
        // Keyed by the key's parent, so all ResetType objects sharing a parent end up in one list.
        Dictionary<GameObject,List<GameObject>> linkList = new Dictionary<GameObject, List<GameObject>>();    // パス指定の親オブジェクト, 子オブジェクト配列
        // Keys are copied into a list so the dictionary can be walked by index.
        var keyList = new List<PerformanceDownloadType>(data.Keys);
        var cnt = keyList.Count;
        for (int i = 0; i < cnt; i++)
        {
            GameObject parent = null;
            PerformanceDownloadType key = keyList[i];

            //キーになっているオブジェクトを親として指定
            if (key == PerformanceDownloadType.App)
            {
                parent = Root.gameObject;
            }
            else if (key == PerformanceDownloadType.All_CtrlScale)
            {
                parent = StageAll.ctrlScaleObj;
            }
            else if (key == PerformanceDownloadType.Link_Obj)
            {
                parent = StageAll.linkObj;
            }
            else if (key == PerformanceDownloadType.Link_SdChr)
            {
                parent = StageAll.linkSdChrObj;
            }
            else if (key == PerformanceDownloadType.UIPanel_3D)
            {
                parent = AppUIManager.GetPanel(App.UI.D3D).gameObject;
            }
            else if (key == PerformanceDownloadType.UIPanel_Main)
            {
                parent = AppUIManager.GetPanel(App.UI.Main).gameObject;
            }
            else if (key == PerformanceDownloadType.UIPanel_RenderTex)
            {
                parent = RenderTex.panelRenderTexObj;
            }
            else if (key == PerformanceDownloadType.AssetResLoad)
            {
                parent = null;
            }
            else
            {
                continue;
            }

            var cntData = data[key].Count;
            for (int a = 0; a < cntData; a++)
            {
                GameObject obj;
                var scr = data[key][a];
                // An empty parentPath uses the key's parent; otherwise GameObject.Find resolves
                // the path, and if no active object matches, the null it returns is passed on as
                // the parent.
                if (scr.parentPath.Length < 1)
                {
                    obj = AppUIManager.CreateInstance(scr.resourcePath, parent, m_tagName);
                }
                else
                {
                    var s = GameObject.Find(scr.parentPath);
                    obj = AppUIManager.CreateInstance(scr.resourcePath, s, m_tagName);
                }

                // 新しいオブジェクトの名前設定
                if (data[key][a].objectName.Length > 0)
                {
                    // A non-empty objectName replaces the instance's default name.
                    obj.name = data[key][a].objectName;
                }

                // 保存対象であれば
                if (isResetType(key))
                {
                    // Recording uses the key's parent even when parentPath placed the object
                    // somewhere else.
                    if (!linkList.ContainsKey(parent))
                    {
                        linkList.Add(parent,new List<GameObject>());
                    }
                    linkList[parent].Add(obj);
                }
            }
            // One yield per handled key, after all of its entries are created.
            yield return false;
        }

        MonoSingleton<PerformanceFluxManager>.Instance.SetParentObjs(linkList);
    }
    #endregion

    #region クラス他
    /// <summary>
    /// Attachリセット
    /// </summary>
    private bool isResetType(PerformanceDownloadType type_)
    {
        // Linear scan over the ResetType keys.
        if (ResetType == null) { return false; }
        var cnt = ResetType.Length;
        for (int i = 0; i < cnt; i++)
        {
            if (ResetType[i] == type_)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Builds the single sequence for the FluxSeqAll key; only the first list entry is used, and it
    /// is registered with SetFluxSeqAll.
    /// </summary>
    public class FluxSetAll : FluxSetBase
    {
        private GameObject m_parent;
        public FluxSetAll(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, GameObject parent_, string tagName_)
            : base(master_, tagName_)
        {
            m_parent = parent_;
        }

        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxSeqAll; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            // getPrefabPath adds ".prefab" when the stored path lacks it.
            GameObject go = AppUIManager.CreateInstance(getPrefabPath(list_[0].resourcePath), m_parent, m_tagName);
            var flux = MonoSingleton<PerformanceFluxManager>.Instance.GetFSequence(go, null);
            MonoSingleton<PerformanceFluxManager>.Instance.SetFluxSeqAll(flux);
            yield return true;
        }
    }

    /// <summary>
    /// Builds one sequence per FluxSeqList entry and appends each to the manager, yielding after
    /// each one.
    /// </summary>
    public class FluxSetList : FluxSetBase
    {
        private GameObject m_parent;
        public FluxSetList(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, GameObject parent_, string tagName_)
            : base(master_, tagName_)
        {
            m_parent = parent_;
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxSeqList; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int i = 0; i < cnt; i++)
            {
                GameObject go = AppUIManager.CreateInstance(getPrefabPath(list_[i].resourcePath), m_parent, m_tagName);
                var flux = MonoSingleton<PerformanceFluxManager>.Instance.GetFSequence(go, null);
                MonoSingleton<PerformanceFluxManager>.Instance.AddFluxSeqList(flux);
                yield return false;
            }
            yield return true;
        }
    }

    /// <summary>
    /// Loads each sound file through the manager's own coroutine, stepping it by hand and
    /// forwarding every yielded value so the outer runner sees the same steps.
    /// </summary>
    public class FluxSetSound : FluxSetBase
    {
        public FluxSetSound(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxSoundFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                // The constant 20 and a new PerformanceFluxCriSound for each file are passed
                // through unchanged.
                var load = MonoSingleton<PerformanceFluxManager>.Instance
                    .AddSoundData<FluxSoundScriptableObject>(
                        list_[a].resourcePath, new PerformanceFluxCriSound(), 20, m_tagName
                    );
                while (load.MoveNext())
                {
                    yield return load.Current;
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as the sound loader, but each voice file also receives the unit's character
    /// ids.
    /// </summary>
    public class FluxSetVoice : FluxSetBase
    {
        private int[] m_charaIds;
        public FluxSetVoice(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_,int[] charaIds_, string tagName_)
            : base(master_, tagName_)
        {
            m_charaIds = charaIds_;
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxVoiceFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                var load = MonoSingleton<PerformanceFluxManager>.Instance
                    .AddVoiceData<FluxVoiceScriptableObject>(
                        m_charaIds, list_[a].resourcePath, new PerformanceFluxCriVoice(), 20, m_tagName
                    );

                while (load.MoveNext())
                {
                    yield return load.Current;
                }
            }
        }
    }

    /// <summary>
    /// The message info files are registered in one synchronous loop, then a single yield follows,
    /// whatever the count.
    /// </summary>
    public class FluxSetMessageInfo : FluxSetBase
    {
        public FluxSetMessageInfo(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxMessageInfoFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddMessageInfoData<FluxMessageInfoScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Same single-pass pattern as message info, for the FluxMessageDataFile entries.
    /// </summary>
    public class FluxSetMessageData : FluxSetBase
    {
        public FluxSetMessageData(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxMessageDataFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddMessageData<FluxMessageDataScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Same single-pass pattern, for the emotion icon files.
    /// </summary>
    public class FluxSetEmoIcon : FluxSetBase
    {
        public FluxSetEmoIcon(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxEmoIconFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddEmoIconData<FluxEmoIconScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Same single-pass pattern, for the narration files.
    /// </summary>
    public class FluxSetNarration : FluxSetBase
    {
        public FluxSetNarration(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxNarrationFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddNarrationData<FluxNarrationScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Same single-pass pattern, for the show label info files.
    /// </summary>
    public class FluxSetShowLabelInfo : FluxSetBase
    {
        public FluxSetShowLabelInfo(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxShowLabelInfoFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddShowLabelInfoData<FluxShowLabelInfoScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Same single-pass pattern, for the show label data files.
    /// </summary>
    public class FluxSetShowLabelData : FluxSetBase
    {
        public FluxSetShowLabelData(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
            : base(master_, tagName_)
        {
        }
        public override PerformanceDownloadType Type { get { return PerformanceDownloadType.FluxShowLabelDataFile; } }

        protected override IEnumerator set(List<PerformanceDownloadScriptableData> list_)
        {
            var cnt = list_.Count;
            for (int a = 0; a < cnt; a++)
            {
                //一度にロード
                MonoSingleton<PerformanceFluxManager>.Instance.AddShowLabelData<FluxShowLabelDataScriptableObject>(
                        list_[a].resourcePath, m_tagName);
            }
            yield return true;
        }
    }

    /// <summary>
    /// Base for the loaders. The constructor looks up the list by Type, and it does so before any
    /// subclass field is assigned, so an override of Type must not depend on subclass state; every
    /// override here returns a constant.
    /// </summary>
    public abstract class FluxSetBase
    {
        protected List<PerformanceDownloadScriptableData> m_data;
        protected string m_tagName;

        public abstract PerformanceDownloadType Type { get; }
        protected abstract IEnumerator set(List<PerformanceDownloadScriptableData> list_);

        public FluxSetBase(Dictionary<PerformanceDownloadType, List<PerformanceDownloadScriptableData>> master_, string tagName_)
        {
            m_tagName = tagName_;
            // TryGetValue leaves m_data null when the dictionary has no entry for Type.
            master_.TryGetValue(Type, out m_data);
        }

        /// <summary>
        /// Steps set manually and forwards each value; when there is no list it only yields true,
        /// and a final true is always yielded after set finishes.
        /// </summary>
        public IEnumerator Setting()
        {
            if (m_data != null)
            {
                var load = set(m_data);
                while (load.MoveNext())
                {
                    yield return load.Current;
                }
            }
            yield return true;
        }

        /// <summary>
        /// The check looks anywhere in the string, not just at the end: "Flux/SeqA" becomes
        /// "Flux/SeqA.prefab", while a path already containing ".prefab" is returned as is.
        /// </summary>
        protected string getPrefabPath(string path)
        {
            if (!path.Contains(".prefab"))
            {
                return path + ".prefab";
            }
            return path;
        }
    }
    #endregion
}
